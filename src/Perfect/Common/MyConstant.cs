namespace Perfect.Common
{
    /// <summary>Constants the forms and data classes compare with or show.</summary>
    public static class MyConstant
    {
        public const string MSG_OK = Perfect.Data.Helper.SqlHelperExceptions.OK;
        public const string MSG_Caption = "Perfect";
        public const string MSG_COMBO_AllItem = "(All)";
        public const string MSG_COMBO_DefaultValue = "";
        public const string MSG_COMBO_AllKey = "";
        public const string NEW = "New";
        public const string PLUS = "addNewBarItem";
        public const string ERR = "ERR";
    }

    /// <summary>Settings the data classes read (the combo texts as MyConstant's, under the names AGREEMENT reads).</summary>
    public static class MyParamaters
    {
        public static bool IsShowWarning = true;
        public const string AllValue = MyConstant.MSG_COMBO_AllItem;
        public const string DefaultValue = MyConstant.MSG_COMBO_DefaultValue;
        public const string EmptyValue = MyConstant.MSG_COMBO_AllKey;
    }
}
