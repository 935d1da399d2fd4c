using System.ComponentModel;
using System.Data;

namespace Perfect.Sale.Core.SALE.DS
{
    /// <summary>Declared by the sale screen (its employee-by-account list) and used by nothing: the type only.</summary>
    public class dsEmpSale : DataSet
    {
    }
}

namespace Perfect.Sale.Core.SALE.DS.dsEmpSaleTableAdapters
{
    public class EmpByAccountTableAdapter : Component
    {
        /// <summary>Set by the agreement screen's designer; nothing fills this adapter.</summary>
        public bool ClearBeforeFill { get; set; }
    }
}
