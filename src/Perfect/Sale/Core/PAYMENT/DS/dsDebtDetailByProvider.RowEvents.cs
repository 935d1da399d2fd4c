/*
 * Declares the handler delegates and event-argument classes that report row changes in five of the
 * dataset's tables, plus the strongly typed row for the Detail_Debt_NoVAT_ByDate table. Each typed
 * property on that row reads its column through the table's column object and casts the stored
 * object to the column's CLR type, turning a failed cast into a StrongTypingException. The
 * IsXNull/SetXNull pairs let callers test for DBNull, or store it, without going through that
 * cast, so a nullable column should be checked before its property is read. The row reaches its
 * parent Debt_NoVAT_ByCustomer_By_DateRow through a relation found by name in the table's
 * ParentRelations. Each change-event class only pairs a row with the DataRowAction passed to its
 * constructor and exposes both read-only.
 */
namespace Perfect.Sale.Core.PAYMENT.DS {
    public partial class dsDebtDetailByProvider : global::System.Data.DataSet {
        /// <summary>
        /// Handler signature for row-change events on the DEBT_Detail_By_Provider_By_Date table;
        /// the second argument already carries the typed row, so handlers need no cast from
        /// DataRow.
        /// </summary>
        public delegate void DEBT_Detail_By_Provider_By_DateRowChangeEventHandler(object sender, DEBT_Detail_By_Provider_By_DateRowChangeEvent e);
        
        /// <summary>
        /// Same handler shape, for changes to Debt_NoVAT_ByCustomer_By_Date rows.
        /// </summary>
        public delegate void Debt_NoVAT_ByCustomer_By_DateRowChangeEventHandler(object sender, Debt_NoVAT_ByCustomer_By_DateRowChangeEvent e);
        
        /// <summary>
        /// Same handler shape, for changes to Detail_Debt_NoVAT_ByDate rows, whose typed row class
        /// follows.
        /// </summary>
        public delegate void Detail_Debt_NoVAT_ByDateRowChangeEventHandler(object sender, Detail_Debt_NoVAT_ByDateRowChangeEvent e);
        
        /// <summary>
        /// Same handler shape, for changes to PAYMENT_By_Provider rows.
        /// </summary>
        public delegate void PAYMENT_By_ProviderRowChangeEventHandler(object sender, PAYMENT_By_ProviderRowChangeEvent e);
        
        /// <summary>
        /// Same handler shape, for changes to Product_Detail_By_Provider rows.
        /// </summary>
        public delegate void Product_Detail_By_ProviderRowChangeEventHandler(object sender, Product_Detail_By_ProviderRowChangeEvent e);
        
        public partial class Detail_Debt_NoVAT_ByDateRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Reads Inward_ID as a string. A DBNull value in the column cannot be cast to string,
            /// so the getter throws instead of returning null; call IsInward_IDNull first when the
            /// column may be empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Inward_ID {
                get {
                    try {
                        // The row indexer returns object, and this explicit cast is the point
                        // where a DBNull value raises InvalidCastException.
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.Inward_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The cast failure is rethrown as StrongTypingException, with the original
                        // exception kept as the inner exception, and the message names both the
                        // column and the table.
                        throw new global::System.Data.StrongTypingException("The value for column \'Inward_ID\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    // Writing through the row indexer goes through DataRow's own handling, so the
                    // table's column-change events are raised by this assignment.
                    this[this.tableDetail_Debt_NoVAT_ByDate.Inward_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Same read rule as Inward_ID: a DBNull Stock_ID makes the getter throw, so guard the
            /// read with IsStock_IDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Stock_ID {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.Stock_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Stock_ID\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.Stock_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads RefType as an int, which has no null value, so a DBNull column can only
            /// surface as an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RefType {
                get {
                    try {
                        // Unboxing needs the stored object to be exactly a boxed int; DBNull, or
                        // any other boxed numeric type, fails here and reaches the catch below.
                        return ((int)(this[this.tableDetail_Debt_NoVAT_ByDate.RefTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefType\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.RefTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Contract_ID as a string; a DBNull value throws, so guard the read with
            /// IsContract_IDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Contract_ID {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.Contract_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Contract_ID\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.Contract_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Product_ID as a string; a DBNull value throws, so guard the read with
            /// IsProduct_IDNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Product_ID {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.Product_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Product_ID\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.Product_IDColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Unit as a string; a DBNull value throws, so guard the read with IsUnitNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.UnitColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads Unit_Name as a string; a DBNull value throws, so guard the read with
            /// IsUnit_NameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit_Name {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.Unit_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Unit_Name\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.Unit_NameColumn] = value;
                }
            }
            
            /// <summary>
            /// Reads UnitPrice as a decimal. A DBNull price throws rather than reading as 0, so a
            /// caller that wants missing prices counted as zero must test IsUnitPriceNull and
            /// supply the 0 itself.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitPrice {
                get {
                    try {
                        // Like RefType, this is an unboxing cast, so the stored object must be a
                        // boxed decimal for the read to succeed.
                        return ((decimal)(this[this.tableDetail_Debt_NoVAT_ByDate.UnitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UnitPrice\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.UnitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Debt_NoVAT_ByCustomer_By_DateRow Debt_NoVAT_ByCustomer_By_DateRow {
                get {
                    // GetParentRow returns null when no parent row matches this row's key values,
                    // so this property can be null even when every column getter succeeds.
                    return ((Debt_NoVAT_ByCustomer_By_DateRow)(this.GetParentRow(this.Table.ParentRelations["Debt_NoVAT_ByCustomer_By_Date_Detail_Debt_NoVAT_ByDate"])));
                }
                set {
                    // SetParentRow copies the parent's key values into this row's foreign-key
                    // columns, which is how the link is stored; the parent must belong to the same
                    // DataSet as this row.
                    this.SetParentRow(value, this.Table.ParentRelations["Debt_NoVAT_ByCustomer_By_Date_Detail_Debt_NoVAT_ByDate"]);
                }
            }
            
            /// <summary>
            /// Returns true when the ID column holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull() {
                // Convert.DBNull is the same object as DBNull.Value; after this store IsIDNull
                // returns true.
                this[this.tableDetail_Debt_NoVAT_ByDate.IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when RefDate holds DBNull; SetRefDateNull below stores DBNull there the
            /// same way as for ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefDateNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.RefDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefDateNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.RefDateColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when CustomerID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when ProductName holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProductNameNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.ProductNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProductNameNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.ProductNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when TermID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTermIDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.TermIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTermIDNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.TermIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Quantity holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Amount holds DBNull; SetAmountNull below is how an amount is
            /// cleared.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.AmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Payment holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.PaymentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.PaymentColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when Description holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns true when DetailID holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDetailIDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.DetailIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDetailIDNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.DetailIDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Inward_ID getter: whenever this returns true, reading Inward_ID throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInward_IDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.Inward_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInward_IDNull() {
                // After this store, IsInward_IDNull returns true and the Inward_ID getter throws
                // until a string is assigned again.
                this[this.tableDetail_Debt_NoVAT_ByDate.Inward_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Stock_ID getter, which throws whenever this returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStock_IDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.Stock_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStock_IDNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.Stock_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for RefType, whose int getter cannot represent a missing value and throws
            /// instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefTypeNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.RefTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefTypeNull() {
                // Clears RefType; the next RefType read throws until an int is assigned.
                this[this.tableDetail_Debt_NoVAT_ByDate.RefTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Contract_ID getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContract_IDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.Contract_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContract_IDNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.Contract_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Product_ID getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProduct_IDNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.Product_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProduct_IDNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.Product_IDColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Unit getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.UnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.UnitColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the Unit_Name getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnit_NameNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.Unit_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnit_NameNull() {
                this[this.tableDetail_Debt_NoVAT_ByDate.Unit_NameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for the UnitPrice getter; test it before reading when a price may be absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceNull() {
                return this.IsNull(this.tableDetail_Debt_NoVAT_ByDate.UnitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceNull() {
                // Clears UnitPrice, so the next UnitPrice read throws until a decimal is assigned.
                this[this.tableDetail_Debt_NoVAT_ByDate.UnitPriceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        /// Event data for a change to a DEBT_Detail_By_Provider_By_Date row; the row and action are
        /// fixed at construction and exposed only through getters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class DEBT_Detail_By_Provider_By_DateRowChangeEvent : global::System.EventArgs {
            
            private DEBT_Detail_By_Provider_By_DateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEBT_Detail_By_Provider_By_DateRowChangeEvent(DEBT_Detail_By_Provider_By_DateRow row, global::System.Data.DataRowAction action) {
                // Stores both arguments as given, with no checks on either.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DEBT_Detail_By_Provider_By_DateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event data for a change to a Product_Detail_By_Provider row, built the same way: row and
        /// action set once, read-only afterwards.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Product_Detail_By_ProviderRowChangeEvent : global::System.EventArgs {
            
            private Product_Detail_By_ProviderRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Product_Detail_By_ProviderRowChangeEvent(Product_Detail_By_ProviderRow row, global::System.Data.DataRowAction action) {
                // Stores both arguments as given, with no checks on either.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Product_Detail_By_ProviderRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event data for a change to a PAYMENT_By_Provider row, carrying the typed row and its
        /// DataRowAction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class PAYMENT_By_ProviderRowChangeEvent : global::System.EventArgs {
            
            private PAYMENT_By_ProviderRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PAYMENT_By_ProviderRowChangeEvent(PAYMENT_By_ProviderRow row, global::System.Data.DataRowAction action) {
                // Stores both arguments as given, with no checks on either.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PAYMENT_By_ProviderRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event data for a change to a Debt_NoVAT_ByCustomer_By_Date row, which is also the parent
        /// type reached from Detail_Debt_NoVAT_ByDateRow.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Debt_NoVAT_ByCustomer_By_DateRowChangeEvent : global::System.EventArgs {
            
            private Debt_NoVAT_ByCustomer_By_DateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Debt_NoVAT_ByCustomer_By_DateRowChangeEvent(Debt_NoVAT_ByCustomer_By_DateRow row, global::System.Data.DataRowAction action) {
                // Stores both arguments as given, with no checks on either.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Debt_NoVAT_ByCustomer_By_DateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Event data for a change to a Detail_Debt_NoVAT_ByDate row, pairing the typed row above
        /// with the action applied to it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Detail_Debt_NoVAT_ByDateRowChangeEvent : global::System.EventArgs {
            
            private Detail_Debt_NoVAT_ByDateRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Detail_Debt_NoVAT_ByDateRowChangeEvent(Detail_Debt_NoVAT_ByDateRow row, global::System.Data.DataRowAction action) {
                // Stores both arguments as given, with no checks on either.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Detail_Debt_NoVAT_ByDateRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
