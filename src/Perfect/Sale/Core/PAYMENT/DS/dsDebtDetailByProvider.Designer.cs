#pragma warning disable 1591

namespace Perfect.Sale.Core.PAYMENT.DS {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dsDebtDetailByProvider : global::System.Data.DataSet {
        public partial class PAYMENT_By_ProviderRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefOrgNo {
                get {
                    try {
                        return ((string)(this[this.tablePAYMENT_By_Provider.RefOrgNoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefOrgNo\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.RefOrgNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RefType {
                get {
                    try {
                        return ((short)(this[this.tablePAYMENT_By_Provider.RefTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefType\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.RefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RefStatus {
                get {
                    try {
                        return ((short)(this[this.tablePAYMENT_By_Provider.RefStatusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefStatus\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.RefStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PaymentMethod {
                get {
                    try {
                        return ((System.Guid)(this[this.tablePAYMENT_By_Provider.PaymentMethodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PaymentMethod\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.PaymentMethodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrencyID {
                get {
                    try {
                        return ((string)(this[this.tablePAYMENT_By_Provider.CurrencyIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CurrencyID\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.CurrencyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExchangeRate {
                get {
                    try {
                        return ((decimal)(this[this.tablePAYMENT_By_Provider.ExchangeRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ExchangeRate\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.ExchangeRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerID {
                get {
                    try {
                        return ((string)(this[this.tablePAYMENT_By_Provider.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tablePAYMENT_By_Provider.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerAddress {
                get {
                    try {
                        return ((string)(this[this.tablePAYMENT_By_Provider.CustomerAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerAddress\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.CustomerAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    try {
                        return ((decimal)(this[this.tablePAYMENT_By_Provider.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tablePAYMENT_By_Provider.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNotPrint_Receipt {
                get {
                    try {
                        return ((bool)(this[this.tablePAYMENT_By_Provider.IsNotPrint_ReceiptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IsNotPrint_Receipt\' in table \'PAYMENT_By_Provider\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePAYMENT_By_Provider.IsNotPrint_ReceiptColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dsDebtDetailByProvider.DEBT_Detail_By_Provider_By_DateRow DEBT_Detail_By_Provider_By_DateRow {
                get {
                    return ((dsDebtDetailByProvider.DEBT_Detail_By_Provider_By_DateRow)(this.GetParentRow(this.Table.ParentRelations["DEBT_Detail_By_Provider_By_Date_PAYMENT_By_Provider"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["DEBT_Detail_By_Provider_By_Date_PAYMENT_By_Provider"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefIDNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.RefIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefIDNull() {
                this[this.tablePAYMENT_By_Provider.RefIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefDateNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.RefDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefDateNull() {
                this[this.tablePAYMENT_By_Provider.RefDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefOrgNoNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.RefOrgNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefOrgNoNull() {
                this[this.tablePAYMENT_By_Provider.RefOrgNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefTypeNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.RefTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefTypeNull() {
                this[this.tablePAYMENT_By_Provider.RefTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefStatusNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.RefStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefStatusNull() {
                this[this.tablePAYMENT_By_Provider.RefStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentMethodNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.PaymentMethodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentMethodNull() {
                this[this.tablePAYMENT_By_Provider.PaymentMethodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrencyIDNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.CurrencyIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrencyIDNull() {
                this[this.tablePAYMENT_By_Provider.CurrencyIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExchangeRateNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.ExchangeRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExchangeRateNull() {
                this[this.tablePAYMENT_By_Provider.ExchangeRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tablePAYMENT_By_Provider.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tablePAYMENT_By_Provider.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerAddressNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.CustomerAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerAddressNull() {
                this[this.tablePAYMENT_By_Provider.CustomerAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull() {
                this[this.tablePAYMENT_By_Provider.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tablePAYMENT_By_Provider.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsNotPrint_ReceiptNull() {
                return this.IsNull(this.tablePAYMENT_By_Provider.IsNotPrint_ReceiptColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsNotPrint_ReceiptNull() {
                this[this.tablePAYMENT_By_Provider.IsNotPrint_ReceiptColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Debt_NoVAT_ByCustomer_By_DateRow : global::System.Data.DataRow {
            
            private Debt_NoVAT_ByCustomer_By_DateDataTable tableDebt_NoVAT_ByCustomer_By_Date;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Debt_NoVAT_ByCustomer_By_DateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDebt_NoVAT_ByCustomer_By_Date = ((Debt_NoVAT_ByCustomer_By_DateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerID {
                get {
                    try {
                        return ((string)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'Debt_NoVAT_ByCustomer_By_Date\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName {
                get {
                    try {
                        return ((string)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerName\' in table \'Debt_NoVAT_ByCustomer_By_Date\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerAddress {
                get {
                    try {
                        return ((string)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerAddress\' in table \'Debt_NoVAT_ByCustomer_By_Date\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ThanhToanDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThanhToanDauKy\' in table \'Debt_NoVAT_ByCustomer_By_Date" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ThanhToanTrongKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanTrongKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ThanhToanTrongKy\' in table \'Debt_NoVAT_ByCustomer_B" +
                                "y_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanTrongKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NoDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.NoDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NoDauKy\' in table \'Debt_NoVAT_ByCustomer_By_Date\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.NoDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PhatSinhTrongKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhTrongKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhatSinhTrongKy\' in table \'Debt_NoVAT_ByCustomer_By" +
                                "_Date\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhTrongKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal PhatSinhDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PhatSinhDauKy\' in table \'Debt_NoVAT_ByCustomer_By_D" +
                                "ate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SoDuNoDauKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoDauKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoDuNoDauKy\' in table \'Debt_NoVAT_ByCustomer_By_Da" +
                                "te\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoDauKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SoDuNoCuoiKy {
                get {
                    try {
                        return ((decimal)(this[this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoCuoiKyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SoDuNoCuoiKy\' in table \'Debt_NoVAT_ByCustomer_By_Da" +
                                "te\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoCuoiKyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerAddressNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerAddressNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.CustomerAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThanhToanDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThanhToanDauKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThanhToanTrongKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanTrongKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThanhToanTrongKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.ThanhToanTrongKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNoDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.NoDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNoDauKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.NoDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhatSinhTrongKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhTrongKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhatSinhTrongKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhTrongKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhatSinhDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhatSinhDauKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.PhatSinhDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoDuNoDauKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoDauKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoDuNoDauKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoDauKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSoDuNoCuoiKyNull() {
                return this.IsNull(this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoCuoiKyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSoDuNoCuoiKyNull() {
                this[this.tableDebt_NoVAT_ByCustomer_By_Date.SoDuNoCuoiKyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Detail_Debt_NoVAT_ByDateRow[] GetDetail_Debt_NoVAT_ByDateRows() {
                if ((this.Table.ChildRelations["Debt_NoVAT_ByCustomer_By_Date_Detail_Debt_NoVAT_ByDate"] == null)) {
                    return new Detail_Debt_NoVAT_ByDateRow[0];
                }
                else {
                    return ((Detail_Debt_NoVAT_ByDateRow[])(base.GetChildRows(this.Table.ChildRelations["Debt_NoVAT_ByCustomer_By_Date_Detail_Debt_NoVAT_ByDate"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class Detail_Debt_NoVAT_ByDateRow : global::System.Data.DataRow {
            
            private Detail_Debt_NoVAT_ByDateDataTable tableDetail_Debt_NoVAT_ByDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Detail_Debt_NoVAT_ByDateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableDetail_Debt_NoVAT_ByDate = ((Detail_Debt_NoVAT_ByDateDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ID {
                get {
                    try {
                        return ((System.Guid)(this[this.tableDetail_Debt_NoVAT_ByDate.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ID\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RefDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableDetail_Debt_NoVAT_ByDate.RefDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'RefDate\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.RefDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerID {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CustomerID\' in table \'Detail_Debt_NoVAT_ByDate\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ProductName {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.ProductNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ProductName\' in table \'Detail_Debt_NoVAT_ByDate\' i" +
                                "s DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.ProductNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TermID {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.TermIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TermID\' in table \'Detail_Debt_NoVAT_ByDate\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.TermIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity {
                get {
                    try {
                        return ((decimal)(this[this.tableDetail_Debt_NoVAT_ByDate.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Quantity\' in table \'Detail_Debt_NoVAT_ByDate\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount {
                get {
                    try {
                        return ((decimal)(this[this.tableDetail_Debt_NoVAT_ByDate.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Amount\' in table \'Detail_Debt_NoVAT_ByDate\' is DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Payment {
                get {
                    try {
                        return ((decimal)(this[this.tableDetail_Debt_NoVAT_ByDate.PaymentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Payment\' in table \'Detail_Debt_NoVAT_ByDate\' is DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.PaymentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableDetail_Debt_NoVAT_ByDate.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'Detail_Debt_NoVAT_ByDate\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid DetailID {
                get {
                    try {
                        return ((System.Guid)(this[this.tableDetail_Debt_NoVAT_ByDate.DetailIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DetailID\' in table \'Detail_Debt_NoVAT_ByDate\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tableDetail_Debt_NoVAT_ByDate.DetailIDColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
