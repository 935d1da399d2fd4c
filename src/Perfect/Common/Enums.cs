namespace Perfect.Common
{
    /// <summary>The state of an edit screen and the mode a dialog opens in.</summary>
    public enum Actions
    {
        Normal, View, Viewing, Read, BrowseOnly, BrowseSuccessfully,
        Add, ADD, Declared, Edit, Editing, Editer, Delete
    }

    /// <summary>How a list control is shown.</summary>
    public enum ListType
    {
        xucBasicList, FilterList, FilterCommandList, Items, Edit, Detail, Middle, Creater, Finisher
    }

    /// <summary>The kind of document an edit screen makes.</summary>
    public enum EnumRefType
    {
        NORMAL, TYPE1, ENTRY, xucSaleProduct, xucSalePrductReceived, OPENI
    }

    /// <summary>The price list a sale uses.</summary>
    public enum PriceType
    {
        Retail
    }
}
