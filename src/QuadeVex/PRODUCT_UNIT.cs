using System;
using System.Data;

namespace QuadeVex
{
    /// <summary>A product's other units, table PRODUCT_UNIT: UnitConvert base units make one Unit.</summary>
    public class PRODUCT_UNIT
    {
        /// <summary>The name of Unit for this product (the unit itself when the product has no row for it).</summary>
        public string GetUnitConvert(string Product_ID, string Unit)
        {
            return Convert.ToString(Scalar("PRODUCT_UNIT_GetUnitConvert", new string[] { "@Product_ID", "@Unit" }, new object[] { Product_ID, Unit }));
        }

        /// <summary>Base units in one Unit: 1 when Unit is BaseUnit, 0 when the product has no such unit.</summary>
        public decimal GetConvert(string Product_ID, string BaseUnit, string Unit)
        {
            return Convert.ToDecimal(Scalar("PRODUCT_UNIT_GetConvert", new string[] { "@Product_ID", "@BaseUnit", "@Unit" },
                new object[] { Product_ID, BaseUnit, Unit }));
        }

        private object Scalar(string procedure, string[] names, object[] values)
        {
            DataTable dt = Db.Helper().ExecuteDataTable(procedure, names, values);
            return dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value ? null : dt.Rows[0][0];
        }
    }
}
