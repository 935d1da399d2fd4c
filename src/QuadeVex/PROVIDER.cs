/*
 * Holds one PROVIDER row in the same positional way as CUSTOMER, with the same parameter names,
 * but saves and loads through the PROVIDER_Insert and PROVIDER_Get procedures. A provider built
 * with the long constructor is ready for Insert; one built empty gets its values only from a
 * successful Get. The properties are read-only views over the value array.
 */
using System;
using System.Data;
using Perfect.Data.Helper;

namespace QuadeVex
{
    /// <summary>
    /// One provider of table PROVIDER, the same shape as CUSTOMER. Get returns "OK" when the provider is found,
    /// "" when not, else the error text.
    /// </summary>
    public class PROVIDER
    {
        /// <summary>
        /// These names double as the provider table's column names: Db.Fill strips the '@' from
        /// each to read the row, so a column missing from the procedure's result stops Get with an
        /// exception.
        /// </summary>
        private static readonly string[] Params = new string[] {
            "@Customer_ID", "@Customer_Type_ID", "@CustomerName", "@Customer_Group_ID", "@ContactName",
            "@CustomerAddress", "@Province", "@District", "@Tax", "@Tel", "@Fax", "@Mobile", "@Email", "@Website",
            "@BankAccount", "@BankName", "@Position", "@Employee_ID", "@Country", "@City", "@ContactTitle",
            "@ContactTel", "@ContactEmail", "@TermID", "@CreditLimit", "@Discount", "@Description", "@Active" };
        private readonly object[] m_Values;

        public PROVIDER()
        {
            // Every slot starts null, so the properties read as empty strings until Get succeeds.
            m_Values = new object[Params.Length];
        }

        /// <summary>The arguments in the order of the table's columns and of the procedures' parameters.</summary>
        public PROVIDER(
            string Customer_ID, int Customer_Type_ID, string CustomerName, string Customer_Group_ID,
            string ContactName, string CustomerAddress, string Province, string District, string Tax, string Tel,
            string Fax, string Mobile, string Email, string Website, string BankAccount, string BankName,
            string Position, string Employee_ID, string Country, string City, string ContactTitle, string ContactTel,
            string ContactEmail, string TermID, decimal CreditLimit, decimal Discount, string Description, bool Active)
        {
            m_Values = new object[] {
                Customer_ID, Customer_Type_ID, CustomerName, Customer_Group_ID, ContactName, CustomerAddress, Province,
                District, Tax, Tel, Fax, Mobile, Email, Website, BankAccount, BankName, Position, Employee_ID, Country,
                City, ContactTitle, ContactTel, ContactEmail, TermID, CreditLimit, Discount, Description, Active };
        }

        private object Value(string column)
        {
            // The column is searched by name on every read; Fax, for example, is "@Fax" at index
            // 10, so it reads m_Values[10].
            return m_Values[Array.IndexOf(Params, "@" + column)];
        }

        public string Customer_ID { get { return Convert.ToString(Value("Customer_ID")); } }
        public string CustomerName { get { return Convert.ToString(Value("CustomerName")); } }
        public string CustomerAddress { get { return Convert.ToString(Value("CustomerAddress")); } }
        public string Tel { get { return Convert.ToString(Value("Tel")); } }
        public string Fax { get { return Convert.ToString(Value("Fax")); } }
        public string Email { get { return Convert.ToString(Value("Email")); } }
        public string Tax { get { return Convert.ToString(Value("Tax")); } }

        /// <summary>Adds the provider as constructed; true on success.</summary>
        public bool Insert()
        {
            return Db.Execute("PROVIDER_Insert", Params, m_Values);
        }

        /// <summary>Loads the provider with this code.</summary>
        public string Get(string Customer_ID)
        {
            SqlHelper myHelper = Db.Helper();
            DataTable dt = myHelper.ExecuteDataTable("PROVIDER_Get", new string[] { "@Customer_ID" }, new object[] { Customer_ID });
            // A null table means the query failed; SqlHelper's Result text is handed back so the
            // caller can show it or compare it against "OK".
            if (dt == null) return myHelper.Result;
            // An empty string means not found; the values from any earlier Get are left untouched.
            if (dt.Rows.Count == 0) return string.Empty;
            Db.Fill(dt.Rows[0], Params, m_Values);
            return "OK";
        }
    }
}
