#pragma warning disable 1591

namespace Perfect.Sale.Core.REICEIPT.DS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsDebtDetailByCustomer")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class dsDebtDetailByCustomer : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _2_CUSTOMER_RECEIPT_By_DateRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefStatusNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.RefStatusColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentMethodNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.PaymentMethodColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentMethodNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.PaymentMethodColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.CurrencyIDColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExchangeRateNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.ExchangeRateColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExchangeRateNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.ExchangeRateColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.CustomerIDColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.CustomerNameColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerAddressNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.CustomerAddressColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerAddressNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.CustomerAddressColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.AmountColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.AmountColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.DescriptionColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.DescriptionColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNotPrint_ReceiptNull() {
                return this.IsNull(this.table2_CUSTOMER_RECEIPT_By_Date.IsNotPrint_ReceiptColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNotPrint_ReceiptNull() {
                this[this.table2_CUSTOMER_RECEIPT_By_Date.IsNotPrint_ReceiptColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class _1_Product_Customer_By_DateRow : global::System.Data.DataRow {
            
            private _1_Product_Customer_By_DateDataTable table1_Product_Customer_By_Date;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _1_Product_Customer_By_DateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table1_Product_Customer_By_Date = ((_1_Product_Customer_By_DateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ID {
                get {
                    return ((global::System.Guid)(this[this.table1_Product_Customer_By_Date.IDColumn]));
                }
                set {
                    this[this.table1_Product_Customer_By_Date.IDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Outward_ID {
                get {
                    return ((string)(this[this.table1_Product_Customer_By_Date.Outward_IDColumn]));
                }
                set {
                    this[this.table1_Product_Customer_By_Date.Outward_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stock_ID {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.Stock_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stock_ID\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.Stock_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RefType {
                get {
                    try {
                        return ((int)(this[this.table1_Product_Customer_By_Date.RefTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefType\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.RefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Product_ID {
                get {
                    return ((string)(this[this.table1_Product_Customer_By_Date.Product_IDColumn]));
                }
                set {
                    this[this.table1_Product_Customer_By_Date.Product_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.ProductNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductName\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.ProductNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity {
                get {
                    try {
                        return ((decimal)(this[this.table1_Product_Customer_By_Date.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitPrice {
                get {
                    try {
                        return ((decimal)(this[this.table1_Product_Customer_By_Date.UnitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitPrice\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.UnitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    try {
                        return ((decimal)(this[this.table1_Product_Customer_By_Date.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RefDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.table1_Product_Customer_By_Date.RefDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefDate\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.RefDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TermID {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.TermIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.TermIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Customer_ID {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.Customer_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Customer_ID\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.Customer_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit_Name {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.Unit_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit_Name\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.Unit_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotPrint_Product {
                get {
                    try {
                        return ((bool)(this[this.table1_Product_Customer_By_Date.IsNotPrint_ProductColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNotPrint_Product\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.IsNotPrint_ProductColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contract_ID {
                get {
                    try {
                        return ((string)(this[this.table1_Product_Customer_By_Date.Contract_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contract_ID\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.Contract_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int IsNotPrint_Product1 {
                get {
                    try {
                        return ((int)(this[this.table1_Product_Customer_By_Date.IsNotPrint_Product1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNotPrint_Product1\' in table \'1_Product_Customer_By_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.table1_Product_Customer_By_Date.IsNotPrint_Product1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEBT_Detail_By_Customer_By_DateRow DEBT_Detail_By_Customer_By_DateRow {
                get {
                    return ((DEBT_Detail_By_Customer_By_DateRow)(this.GetParentRow(this.Table.ParentRelations["1_DEBT_Detail_By_Customer_By_Date_Product_Customer_By_Date"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["1_DEBT_Detail_By_Customer_By_Date_Product_Customer_By_Date"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStock_IDNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.Stock_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStock_IDNull() {
                this[this.table1_Product_Customer_By_Date.Stock_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefTypeNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.RefTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefTypeNull() {
                this[this.table1_Product_Customer_By_Date.RefTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNameNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.ProductNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNameNull() {
                this[this.table1_Product_Customer_By_Date.ProductNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.UnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull() {
                this[this.table1_Product_Customer_By_Date.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.table1_Product_Customer_By_Date.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.UnitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceNull() {
                this[this.table1_Product_Customer_By_Date.UnitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.table1_Product_Customer_By_Date.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefDateNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.RefDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefDateNull() {
                this[this.table1_Product_Customer_By_Date.RefDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermIDNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.TermIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermIDNull() {
                this[this.table1_Product_Customer_By_Date.TermIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomer_IDNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.Customer_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomer_IDNull() {
                this[this.table1_Product_Customer_By_Date.Customer_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnit_NameNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.Unit_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnit_NameNull() {
                this[this.table1_Product_Customer_By_Date.Unit_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNotPrint_ProductNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.IsNotPrint_ProductColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNotPrint_ProductNull() {
                this[this.table1_Product_Customer_By_Date.IsNotPrint_ProductColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContract_IDNull() {
                return this.IsNull(this.table1_Product_Customer_By_Date.Contract_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContract_IDNull() {
                this[this.table1_Product_Customer_By_Date.Contract_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNotPrint_Product1Null() {
                return this.IsNull(this.table1_Product_Customer_By_Date.IsNotPrint_Product1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNotPrint_Product1Null() {
                this[this.table1_Product_Customer_By_Date.IsNotPrint_Product1Column] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Debt_NoVAT_By_Customer_ByDateRow : global::System.Data.DataRow {
            
            private Debt_NoVAT_By_Customer_ByDateDataTable tableDebt_NoVAT_By_Customer_ByDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Debt_NoVAT_By_Customer_ByDateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDebt_NoVAT_By_Customer_ByDate = ((Debt_NoVAT_By_Customer_ByDateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerID {
                get {
                    try {
                        return ((string)(this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'Debt_NoVAT_By_Customer_ByDate\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'Debt_NoVAT_By_Customer_ByDate\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerAddress {
                get {
                    try {
                        return ((string)(this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerAddress\' in table \'Debt_NoVAT_By_Customer_ByDate" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ThanhToanDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThanhToanDauKy\' in table \'Debt_NoVAT_By_Customer_ByDate" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ThanhToanTrongKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanTrongKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThanhToanTrongKy\' in table \'Debt_NoVAT_By_Customer_ByDat" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanTrongKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NoDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.NoDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoDauKy\' in table \'Debt_NoVAT_By_Customer_ByDate\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.NoDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PhatSinhTrongKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhTrongKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhatSinhTrongKy\' in table \'Debt_NoVAT_By_Customer_ByDat" +
                                "e\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhTrongKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PhatSinhDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhatSinhDauKy\' in table \'Debt_NoVAT_By_Customer_ByDate" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SoDuNoDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoDuNoDauKy\' in table \'Debt_NoVAT_By_Customer_ByDate\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SoDuNoCuoiKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoCuoiKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoDuNoCuoiKy\' in table \'Debt_NoVAT_By_Customer_ByDate" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoCuoiKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerAddressNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.CustomerAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerAddressNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.CustomerAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThanhToanDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThanhToanDauKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThanhToanTrongKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanTrongKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThanhToanTrongKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.ThanhToanTrongKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.NoDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoDauKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.NoDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhatSinhTrongKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhTrongKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhatSinhTrongKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhTrongKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhatSinhDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhatSinhDauKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.PhatSinhDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoDuNoDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoDuNoDauKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoDuNoCuoiKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoCuoiKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoDuNoCuoiKyNull() {
                this[this.tableDebt_NoVAT_By_Customer_ByDate.SoDuNoCuoiKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Detail_Debt_NoVAT_ByDateRow[] GetDetail_Debt_NoVAT_ByDateRows() {
                if ((this.Table.ChildRelations["Debt_NoVAT_By_Customer_ByDate_Detail_Debt_NoVAT_ByDate"] == null)) {
                    return new Detail_Debt_NoVAT_ByDateRow[0];
                }
                else {
                    return ((Detail_Debt_NoVAT_ByDateRow[])(base.GetChildRows(this.Table.ChildRelations["Debt_NoVAT_By_Customer_ByDate_Detail_Debt_NoVAT_ByDate"])));
                }
            }
        }
    }
}

#pragma warning restore 1591
