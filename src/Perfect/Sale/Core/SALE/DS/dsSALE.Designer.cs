namespace Perfect.Sale.Core.SALE.DS
{
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("dsSALE")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class dsSALE : global::System.Data.DataSet
    {
        
		#region Declare Variable

		private SALEDataTable tableSALE;

		private SALE_DETAILDataTable tableSALE_DETAIL;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

		#endregion
        
		#region Constructor and Destructor
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dsSALE()
        {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected dsSALE(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false)
        {
            if ((this.IsBinarySerialized(info, context) == true))
            {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["SALE"] != null))
                {
                    base.Tables.Add(new SALEDataTable(ds.Tables["SALE"]));
                }
                if ((ds.Tables["SALE_DETAIL"] != null))
                {
                    base.Tables.Add(new SALE_DETAILDataTable(ds.Tables["SALE_DETAIL"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }

		#endregion

		#region Thuoc Tinh
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SALEDataTable SALE
        {
            get
            {
                return this.tableSALE;
            }
        }

	    
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public SALE_DETAILDataTable SALE_DETAIL
        {
            get
            {
                return this.tableSALE_DETAIL;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(true)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get
            {
                return this._schemaSerializationMode;
            }
            set
            {
                this._schemaSerializationMode = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables
        {
            get
            {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations
        {
            get
            {
                return base.Relations;
            }
        }

		#endregion
        
		#region Functions for SchemaSerializationMode

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet()
        {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone()
        {
            dsSALE cln = ((dsSALE)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader)
        {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema))
            {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["SALE"] != null))
                {
                    base.Tables.Add(new SALEDataTable(ds.Tables["SALE"]));
                }
                if ((ds.Tables["SALE_DETAIL"] != null))
                {
                    base.Tables.Add(new SALE_DETAILDataTable(ds.Tables["SALE_DETAIL"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else
            {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable()
        {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars()
        {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable)
        {
            this.tableSALE = ((SALEDataTable)(base.Tables["SALE"]));
            if ((initTable == true))
            {
                if ((this.tableSALE != null))
                {
                    this.tableSALE.InitVars();
                }
            }
            this.tableSALE_DETAIL = ((SALE_DETAILDataTable)(base.Tables["SALE_DETAIL"]));
            if ((initTable == true))
            {
                if ((this.tableSALE_DETAIL != null))
                {
                    this.tableSALE_DETAIL.InitVars();
                }
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass()
        {
            this.DataSetName = "dsSALE";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/XMLSchema.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableSALE = new SALEDataTable();
            base.Tables.Add(this.tableSALE);
            this.tableSALE_DETAIL = new SALE_DETAILDataTable();
            base.Tables.Add(this.tableSALE_DETAIL);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSALE()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeSALE_DETAIL()
        {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e)
        {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove))
            {
                this.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs)
        {
            dsSALE ds = new dsSALE();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if (xs.Contains(dsSchema.TargetNamespace))
            {
                global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                try
                {
                    global::System.Xml.Schema.XmlSchema schema = null;
                    dsSchema.Write(s1);
                    for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                    {
                        schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        if ((s1.Length == s2.Length))
                        {
                            s1.Position = 0;
                            s2.Position = 0;
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); )
                            {
                                ;
                            }
                            if ((s1.Position == s1.Length))
                            {
                                return type;
                            }
                        }
                    }
                }
                finally
                {
                    if ((s1 != null))
                    {
                        s1.Close();
                    }
                    if ((s2 != null))
                    {
                        s2.Close();
                    }
                }
            }
            xs.Add(dsSchema);
            return type;
        }

		#endregion
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SALE_DETAILDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            
			#region Variables

			private global::System.Data.DataColumn columnError;

            private global::System.Data.DataColumn columnErrorText;

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnSaleID;

            private global::System.Data.DataColumn columnStockID;

            private global::System.Data.DataColumn columnRefType;

            private global::System.Data.DataColumn columnProduct_ID;

            private global::System.Data.DataColumn columnItemID;

            private global::System.Data.DataColumn columnProduct_Name;

            private global::System.Data.DataColumn columnProduct_Type_ID;

            private global::System.Data.DataColumn columnUnit;

            private global::System.Data.DataColumn columnUnitConvert;

            private global::System.Data.DataColumn columnThung;

            private global::System.Data.DataColumn columnMet;

            private global::System.Data.DataColumn columnVien;

            private global::System.Data.DataColumn columnVat;

            private global::System.Data.DataColumn columnVatAmount;

            private global::System.Data.DataColumn columnQuantity;

            private global::System.Data.DataColumn columnUnitPrice;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnDiscountRate;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnLimit;

            private global::System.Data.DataColumn columnBatch;

            private global::System.Data.DataColumn columnSerial;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnUnit_Name;

            private global::System.Data.DataColumn columnStoreID;

            private global::System.Data.DataColumn columnCharge;

            private SALE_DETAILRowChangeEventHandler SALE_DETAILRowChangingEvent;

            private SALE_DETAILRowChangeEventHandler SALE_DETAILRowChangedEvent;

            private SALE_DETAILRowChangeEventHandler SALE_DETAILRowDeletingEvent;

            private SALE_DETAILRowChangeEventHandler SALE_DETAILRowDeletedEvent;

			#endregion
            
			#region Constructor and Destructor

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALE_DETAILDataTable()
            {
                this.TableName = "SALE_DETAIL";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SALE_DETAILDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SALE_DETAILDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

			#endregion

			#region Thuoc Tinh

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ErrorColumn
            {
                get
                {
                    return this.columnError;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ErrorTextColumn
            {
                get
                {
                    return this.columnErrorText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn
            {
                get
                {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SaleIDColumn
            {
                get
                {
                    return this.columnSaleID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StockIDColumn
            {
                get
                {
                    return this.columnStockID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefTypeColumn
            {
                get
                {
                    return this.columnRefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Product_IDColumn
            {
                get
                {
                    return this.columnProduct_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ItemIDColumn
            {
                get
                {
                    return this.columnItemID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Product_NameColumn
            {
                get
                {
                    return this.columnProduct_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Product_Type_IDColumn
            {
                get
                {
                    return this.columnProduct_Type_ID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitColumn
            {
                get
                {
                    return this.columnUnit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitConvertColumn
            {
                get
                {
                    return this.columnUnitConvert;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ThungColumn
            {
                get
                {
                    return this.columnThung;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MetColumn
            {
                get
                {
                    return this.columnMet;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VienColumn
            {
                get
                {
                    return this.columnVien;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VatColumn
            {
                get
                {
                    return this.columnVat;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VatAmountColumn
            {
                get
                {
                    return this.columnVatAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn QuantityColumn
            {
                get
                {
                    return this.columnQuantity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UnitPriceColumn
            {
                get
                {
                    return this.columnUnitPrice;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn
            {
                get
                {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountRateColumn
            {
                get
                {
                    return this.columnDiscountRate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn
            {
                get
                {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LimitColumn
            {
                get
                {
                    return this.columnLimit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn BatchColumn
            {
                get
                {
                    return this.columnBatch;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SerialColumn
            {
                get
                {
                    return this.columnSerial;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn
            {
                get
                {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Unit_NameColumn
            {
                get
                {
                    return this.columnUnit_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StoreIDColumn
            {
                get
                {
                    return this.columnStoreID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChargeColumn
            {
                get
                {
                    return this.columnCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALE_DETAILRow this[int index]
            {
                get
                {
                    return ((SALE_DETAILRow)(this.Rows[index]));
                }
            }
            
            public event SALE_DETAILRowChangeEventHandler SALE_DETAILRowChanging
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALE_DETAILRowChangingEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Combine(this.SALE_DETAILRowChangingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALE_DETAILRowChangingEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Remove(this.SALE_DETAILRowChangingEvent, value)));
                }
            }
            
            public event SALE_DETAILRowChangeEventHandler SALE_DETAILRowChanged
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALE_DETAILRowChangedEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Combine(this.SALE_DETAILRowChangedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALE_DETAILRowChangedEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Remove(this.SALE_DETAILRowChangedEvent, value)));
                }
            }
            
            public event SALE_DETAILRowChangeEventHandler SALE_DETAILRowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALE_DETAILRowDeletingEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Combine(this.SALE_DETAILRowDeletingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALE_DETAILRowDeletingEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Remove(this.SALE_DETAILRowDeletingEvent, value)));
                }
            }
            
            public event SALE_DETAILRowChangeEventHandler SALE_DETAILRowDeleted
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALE_DETAILRowDeletedEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Combine(this.SALE_DETAILRowDeletedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALE_DETAILRowDeletedEvent = ((SALE_DETAILRowChangeEventHandler)(global::System.Delegate.Remove(this.SALE_DETAILRowDeletedEvent, value)));
                }
            }

			#endregion

			#region Functions

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSALE_DETAILRow(SALE_DETAILRow row)
            {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALE_DETAILRow AddSALE_DETAILRow(
						int Error, 
						string ErrorText, 
						System.Guid ID, 
						System.Guid SaleID, 
						string StockID, 
						short RefType, 
						string Product_ID, 
						string ItemID, 
						string Product_Name, 
						int Product_Type_ID, 
						string Unit, 
						decimal UnitConvert, 
						decimal Thung, 
						decimal Met, 
						decimal Vien, 
						int Vat, 
						decimal VatAmount, 
						decimal Quantity, 
						decimal UnitPrice, 
						decimal Amount, 
						decimal DiscountRate, 
						decimal Discount, 
						System.DateTime Limit, 
						string Batch, 
						string Serial, 
						string Description, 
						string Unit_Name, 
						long StoreID, 
						decimal Charge)
            {
                SALE_DETAILRow rowSALE_DETAILRow = ((SALE_DETAILRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Error,
                        ErrorText,
                        ID,
                        SaleID,
                        StockID,
                        RefType,
                        Product_ID,
                        ItemID,
                        Product_Name,
                        Product_Type_ID,
                        Unit,
                        UnitConvert,
                        Thung,
                        Met,
                        Vien,
                        Vat,
                        VatAmount,
                        Quantity,
                        UnitPrice,
                        Amount,
                        DiscountRate,
                        Discount,
                        Limit,
                        Batch,
                        Serial,
                        Description,
                        Unit_Name,
                        StoreID,
                        Charge};
                rowSALE_DETAILRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSALE_DETAILRow);
                return rowSALE_DETAILRow;
            }

	        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                SALE_DETAILDataTable cln = ((SALE_DETAILDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SALE_DETAILDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnError = base.Columns["Error"];
                this.columnErrorText = base.Columns["ErrorText"];
                this.columnID = base.Columns["ID"];
                this.columnSaleID = base.Columns["SaleID"];
                this.columnStockID = base.Columns["StockID"];
                this.columnRefType = base.Columns["RefType"];
                this.columnProduct_ID = base.Columns["Product_ID"];
                this.columnItemID = base.Columns["ItemID"];
                this.columnProduct_Name = base.Columns["Product_Name"];
                this.columnProduct_Type_ID = base.Columns["Product_Type_ID"];
                this.columnUnit = base.Columns["Unit"];
                this.columnUnitConvert = base.Columns["UnitConvert"];
                this.columnThung = base.Columns["Thung"];
                this.columnMet = base.Columns["Met"];
                this.columnVien = base.Columns["Vien"];
                this.columnVat = base.Columns["Vat"];
                this.columnVatAmount = base.Columns["VatAmount"];
                this.columnQuantity = base.Columns["Quantity"];
                this.columnUnitPrice = base.Columns["UnitPrice"];
                this.columnAmount = base.Columns["Amount"];
                this.columnDiscountRate = base.Columns["DiscountRate"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnLimit = base.Columns["Limit"];
                this.columnBatch = base.Columns["Batch"];
                this.columnSerial = base.Columns["Serial"];
                this.columnDescription = base.Columns["Description"];
                this.columnUnit_Name = base.Columns["Unit_Name"];
                this.columnStoreID = base.Columns["StoreID"];
                this.columnCharge = base.Columns["Charge"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnError = new global::System.Data.DataColumn("Error", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnError);
                this.columnErrorText = new global::System.Data.DataColumn("ErrorText", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnErrorText);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnSaleID = new global::System.Data.DataColumn("SaleID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSaleID);
                this.columnStockID = new global::System.Data.DataColumn("StockID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStockID);
                this.columnRefType = new global::System.Data.DataColumn("RefType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefType);
                this.columnProduct_ID = new global::System.Data.DataColumn("Product_ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProduct_ID);
                this.columnItemID = new global::System.Data.DataColumn("ItemID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemID);
                this.columnProduct_Name = new global::System.Data.DataColumn("Product_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProduct_Name);
                this.columnProduct_Type_ID = new global::System.Data.DataColumn("Product_Type_ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnProduct_Type_ID);
                this.columnUnit = new global::System.Data.DataColumn("Unit", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit);
                this.columnUnitConvert = new global::System.Data.DataColumn("UnitConvert", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitConvert);
                this.columnThung = new global::System.Data.DataColumn("Thung", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnThung);
                this.columnMet = new global::System.Data.DataColumn("Met", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMet);
                this.columnVien = new global::System.Data.DataColumn("Vien", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVien);
                this.columnVat = new global::System.Data.DataColumn("Vat", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVat);
                this.columnVatAmount = new global::System.Data.DataColumn("VatAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVatAmount);
                this.columnQuantity = new global::System.Data.DataColumn("Quantity", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQuantity);
                this.columnUnitPrice = new global::System.Data.DataColumn("UnitPrice", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnitPrice);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnDiscountRate = new global::System.Data.DataColumn("DiscountRate", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscountRate);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnLimit = new global::System.Data.DataColumn("Limit", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLimit);
                this.columnBatch = new global::System.Data.DataColumn("Batch", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBatch);
                this.columnSerial = new global::System.Data.DataColumn("Serial", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSerial);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnUnit_Name = new global::System.Data.DataColumn("Unit_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUnit_Name);
                this.columnStoreID = new global::System.Data.DataColumn("StoreID", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStoreID);
                this.columnCharge = new global::System.Data.DataColumn("Charge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCharge);
                this.columnErrorText.MaxLength = -1;
                this.columnProduct_ID.MaxLength = 20;
                this.columnStockID.MaxLength = 20;
                this.columnItemID.MaxLength = 20;
                this.columnProduct_Name.MaxLength = 255;
                this.columnUnit.MaxLength = 20;
                this.columnBatch.MaxLength = 20;
                this.columnSerial.MaxLength = 20;
                this.columnDescription.MaxLength = 255;
                this.columnUnit_Name.MaxLength = 250;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALE_DETAILRow NewSALE_DETAILRow()
            {
                return ((SALE_DETAILRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SALE_DETAILRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(SALE_DETAILRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SALE_DETAILRowChangedEvent != null))
                {
                    this.SALE_DETAILRowChangedEvent(this, new SALE_DETAILRowChangeEvent(((SALE_DETAILRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SALE_DETAILRowChangingEvent != null))
                {
                    this.SALE_DETAILRowChangingEvent(this, new SALE_DETAILRowChangeEvent(((SALE_DETAILRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SALE_DETAILRowDeletedEvent != null))
                {
                    this.SALE_DETAILRowDeletedEvent(this, new SALE_DETAILRowChangeEvent(((SALE_DETAILRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SALE_DETAILRowDeletingEvent != null))
                {
                    this.SALE_DETAILRowDeletingEvent(this, new SALE_DETAILRowChangeEvent(((SALE_DETAILRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSALE_DETAILRow(SALE_DETAILRow row)
            {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsSALE ds = new dsSALE();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SALE_DETAILDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try
                    {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
		}

		#endregion

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SALE_DETAILRow : global::System.Data.DataRow
        {
            
			#region Variables

			private SALE_DETAILDataTable table1;
            
			#endregion

			#region Constructor and Destructor

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SALE_DETAILRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.table1 = ((SALE_DETAILDataTable)(this.Table));
            }

			#endregion

			#region Thuoc Tinh

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Error
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.table1.ErrorColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Error", e);
                    }
                }
                set
                {
                    this[this.table1.ErrorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ErrorText
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.ErrorTextColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("ErrorText", e);
                    }
                }
                set
                {
                    this[this.table1.ErrorTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ID
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.table1.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("ID", e);
                    }
                }
                set
                {
                    this[this.table1.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid SaleID
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.table1.SaleIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("SaleID", e);
                    }
                }
                set
                {
                    this[this.table1.SaleIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StockID
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.StockIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("StockID", e);
                    }
                }
                set
                {
                    this[this.table1.StockIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RefType
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.table1.RefTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("RefType", e);
                    }
                }
                set
                {
                    this[this.table1.RefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Product_ID
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.Product_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Product_ID", e);
                    }
                }
                set
                {
                    this[this.table1.Product_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemID
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.ItemIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("ItemID", e);
                    }
                }
                set
                {
                    this[this.table1.ItemIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Product_Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.Product_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Product_Name", e);
                    }
                }
                set
                {
                    this[this.table1.Product_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Product_Type_ID
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.table1.Product_Type_IDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Product_Type_ID", e);
                    }
                }
                set
                {
                    this[this.table1.Product_Type_IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.UnitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Unit", e);
                    }
                }
                set
                {
                    this[this.table1.UnitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitConvert
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.UnitConvertColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("UnitConvert", e);
                    }
                }
                set
                {
                    this[this.table1.UnitConvertColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Thung
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.ThungColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Thung", e);
                    }
                }
                set
                {
                    this[this.table1.ThungColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Met
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.MetColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Met", e);
                    }
                }
                set
                {
                    this[this.table1.MetColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Vien
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.VienColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Vien", e);
                    }
                }
                set
                {
                    this[this.table1.VienColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Vat
            {
                get
                {
                    try
                    {
                        return ((int)(this[this.table1.VatColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Vat", e);
                    }
                }
                set
                {
                    this[this.table1.VatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VatAmount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.VatAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("VatAmount", e);
                    }
                }
                set
                {
                    this[this.table1.VatAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Quantity
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.QuantityColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Quantity", e);
                    }
                }
                set
                {
                    this[this.table1.QuantityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal UnitPrice
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.UnitPriceColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("UnitPrice", e);
                    }
                }
                set
                {
                    this[this.table1.UnitPriceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Amount", e);
                    }
                }
                set
                {
                    this[this.table1.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal DiscountRate
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.DiscountRateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("DiscountRate", e);
                    }
                }
                set
                {
                    this[this.table1.DiscountRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Discount", e);
                    }
                }
                set
                {
                    this[this.table1.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Limit
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.table1.LimitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Limit", e);
                    }
                }
                set
                {
                    this[this.table1.LimitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Batch
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.BatchColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Batch", e);
                    }
                }
                set
                {
                    this[this.table1.BatchColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Serial
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.SerialColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Serial", e);
                    }
                }
                set
                {
                    this[this.table1.SerialColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Description", e);
                    }
                }
                set
                {
                    this[this.table1.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Unit_Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.table1.Unit_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Unit_Name", e);
                    }
                }
                set
                {
                    this[this.table1.Unit_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long StoreID
            {
                get
                {
                    try
                    {
                        return ((long)(this[this.table1.StoreIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("StoreID", e);
                    }
                }
                set
                {
                    this[this.table1.StoreIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Charge
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.table1.ChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Charge", e);
                    }
                }
                set
                {
                    this[this.table1.ChargeColumn] = value;
                }
            }

			#endregion

			#region Functions

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErrorNull()
            {
                return this.IsNull(this.table1.ErrorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErrorNull()
            {
                this[this.table1.ErrorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsErrorTextNull()
            {
                return this.IsNull(this.table1.ErrorTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetErrorTextNull()
            {
                this[this.table1.ErrorTextColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull()
            {
                return this.IsNull(this.table1.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull()
            {
                this[this.table1.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSaleIDNull()
            {
                return this.IsNull(this.table1.SaleIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSaleIDNull()
            {
                this[this.table1.SaleIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStockIDNull()
            {
                return this.IsNull(this.table1.StockIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStockIDNull()
            {
                this[this.table1.StockIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefTypeNull()
            {
                return this.IsNull(this.table1.RefTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefTypeNull()
            {
                this[this.table1.RefTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProduct_IDNull()
            {
                return this.IsNull(this.table1.Product_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProduct_IDNull()
            {
                this[this.table1.Product_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsItemIDNull()
            {
                return this.IsNull(this.table1.ItemIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetItemIDNull()
            {
                this[this.table1.ItemIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProduct_NameNull()
            {
                return this.IsNull(this.table1.Product_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProduct_NameNull()
            {
                this[this.table1.Product_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsProduct_Type_IDNull()
            {
                return this.IsNull(this.table1.Product_Type_IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetProduct_Type_IDNull()
            {
                this[this.table1.Product_Type_IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitNull()
            {
                return this.IsNull(this.table1.UnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitNull()
            {
                this[this.table1.UnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitConvertNull()
            {
                return this.IsNull(this.table1.UnitConvertColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitConvertNull()
            {
                this[this.table1.UnitConvertColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsThungNull()
            {
                return this.IsNull(this.table1.ThungColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetThungNull()
            {
                this[this.table1.ThungColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMetNull()
            {
                return this.IsNull(this.table1.MetColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMetNull()
            {
                this[this.table1.MetColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVienNull()
            {
                return this.IsNull(this.table1.VienColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVienNull()
            {
                this[this.table1.VienColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVatNull()
            {
                return this.IsNull(this.table1.VatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVatNull()
            {
                this[this.table1.VatColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVatAmountNull()
            {
                return this.IsNull(this.table1.VatAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVatAmountNull()
            {
                this[this.table1.VatAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQuantityNull()
            {
                return this.IsNull(this.table1.QuantityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetQuantityNull()
            {
                this[this.table1.QuantityColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnitPriceNull()
            {
                return this.IsNull(this.table1.UnitPriceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnitPriceNull()
            {
                this[this.table1.UnitPriceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull()
            {
                return this.IsNull(this.table1.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull()
            {
                this[this.table1.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountRateNull()
            {
                return this.IsNull(this.table1.DiscountRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountRateNull()
            {
                this[this.table1.DiscountRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull()
            {
                return this.IsNull(this.table1.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull()
            {
                this[this.table1.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLimitNull()
            {
                return this.IsNull(this.table1.LimitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLimitNull()
            {
                this[this.table1.LimitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBatchNull()
            {
                return this.IsNull(this.table1.BatchColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBatchNull()
            {
                this[this.table1.BatchColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSerialNull()
            {
                return this.IsNull(this.table1.SerialColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSerialNull()
            {
                this[this.table1.SerialColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull()
            {
                return this.IsNull(this.table1.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull()
            {
                this[this.table1.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUnit_NameNull()
            {
                return this.IsNull(this.table1.Unit_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUnit_NameNull()
            {
                this[this.table1.Unit_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStoreIDNull()
            {
                return this.IsNull(this.table1.StoreIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStoreIDNull()
            {
                this[this.table1.StoreIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsChargeNull()
            {
                return this.IsNull(this.table1.ChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetChargeNull()
            {
                this[this.table1.ChargeColumn] = global::System.Convert.DBNull;
            }
		}

		#endregion

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SALE_DETAILRowChangeEvent : global::System.EventArgs
        {
            
			#region Variables
	        
			private SALE_DETAILRow eventRow;

            private global::System.Data.DataRowAction eventAction;

			#endregion

			#region Constructor and Destructor

	        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALE_DETAILRowChangeEvent(SALE_DETAILRow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

			#endregion

			#region Thuoc Tinh

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALE_DETAILRow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

			#endregion
        }

        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public class SALEDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable
        {
            
		    #region Variables

            private global::System.Data.DataColumn columnIsPrint;

            private global::System.Data.DataColumn columnIsBarcode;

            private global::System.Data.DataColumn columnID;

            private global::System.Data.DataColumn columnRefID;

            private global::System.Data.DataColumn columnRefDate;

            private global::System.Data.DataColumn columnRefOrgNo;

            private global::System.Data.DataColumn columnRefType;

            private global::System.Data.DataColumn columnCustomerID;

            private global::System.Data.DataColumn columnCustomerName;

            private global::System.Data.DataColumn columnCustomerAddress;

            private global::System.Data.DataColumn columnDescription;

            private global::System.Data.DataColumn columnAmount;

            private global::System.Data.DataColumn columnPayment;

            private global::System.Data.DataColumn columnVatAmount;

            private global::System.Data.DataColumn columnDiscount;

            private global::System.Data.DataColumn columnOldDebit;

            private global::System.Data.DataColumn columnNewDebit;

            private global::System.Data.DataColumn columnName;

            private global::System.Data.DataColumn columnDueDate;

            private global::System.Data.DataColumn columnCustomerTel;

            private global::System.Data.DataColumn columnFOtherCharge;

            private global::System.Data.DataColumn columnTax;

            private global::System.Data.DataColumn columnEmployee_Name;

            private global::System.Data.DataColumn columnDeliveryDate;

            private SALERowChangeEventHandler SALERowChangingEvent;

            private SALERowChangeEventHandler SALERowChangedEvent;

            private SALERowChangeEventHandler SALERowDeletingEvent;

            private SALERowChangeEventHandler SALERowDeletedEvent;

		    #endregion
            
            #region Constructor and Destructor

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALEDataTable()
            {
                this.TableName = "SALE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SALEDataTable(global::System.Data.DataTable table)
            {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive))
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace))
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected SALEDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context)
            {
                this.InitVars();
            }

			#endregion

			#region Thuoc Tinh

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsPrintColumn
            {
                get
                {
                    return this.columnIsPrint;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IsBarcodeColumn
            {
                get
                {
                    return this.columnIsBarcode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn IDColumn
            {
                get
                {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefIDColumn
            {
                get
                {
                    return this.columnRefID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefDateColumn
            {
                get
                {
                    return this.columnRefDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefOrgNoColumn
            {
                get
                {
                    return this.columnRefOrgNo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn RefTypeColumn
            {
                get
                {
                    return this.columnRefType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerIDColumn
            {
                get
                {
                    return this.columnCustomerID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerNameColumn
            {
                get
                {
                    return this.columnCustomerName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerAddressColumn
            {
                get
                {
                    return this.columnCustomerAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DescriptionColumn
            {
                get
                {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AmountColumn
            {
                get
                {
                    return this.columnAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PaymentColumn
            {
                get
                {
                    return this.columnPayment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VatAmountColumn
            {
                get
                {
                    return this.columnVatAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DiscountColumn
            {
                get
                {
                    return this.columnDiscount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OldDebitColumn
            {
                get
                {
                    return this.columnOldDebit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NewDebitColumn
            {
                get
                {
                    return this.columnNewDebit;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn
            {
                get
                {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DueDateColumn
            {
                get
                {
                    return this.columnDueDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CustomerTelColumn
            {
                get
                {
                    return this.columnCustomerTel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FOtherChargeColumn
            {
                get
                {
                    return this.columnFOtherCharge;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TaxColumn
            {
                get
                {
                    return this.columnTax;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn Employee_NameColumn
            {
                get
                {
                    return this.columnEmployee_Name;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DeliveryDateColumn
            {
                get
                {
                    return this.columnDeliveryDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count
            {
                get
                {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALERow this[int index]
            {
                get
                {
                    return ((SALERow)(this.Rows[index]));
                }
            }
            
            public event SALERowChangeEventHandler SALERowChanging
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALERowChangingEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Combine(this.SALERowChangingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALERowChangingEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Remove(this.SALERowChangingEvent, value)));
                }
            }
            
            public event SALERowChangeEventHandler SALERowChanged
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALERowChangedEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Combine(this.SALERowChangedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALERowChangedEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Remove(this.SALERowChangedEvent, value)));
                }
            }
            
            public event SALERowChangeEventHandler SALERowDeleting
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALERowDeletingEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Combine(this.SALERowDeletingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALERowDeletingEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Remove(this.SALERowDeletingEvent, value)));
                }
            }
            
            public event SALERowChangeEventHandler SALERowDeleted
            {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add
                {
                    this.SALERowDeletedEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Combine(this.SALERowDeletedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove
                {
                    this.SALERowDeletedEvent = ((SALERowChangeEventHandler)(global::System.Delegate.Remove(this.SALERowDeletedEvent, value)));
                }
            }

			#endregion

			#region Functions

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSALERow(SALERow row)
            {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALERow AddSALERow(
						bool IsPrint, 
						bool IsBarcode, 
						System.Guid ID, 
						string RefID, 
						System.DateTime RefDate, 
						string RefOrgNo, 
						short RefType, 
						string CustomerID, 
						string CustomerName, 
						string CustomerAddress, 
						string Description, 
						decimal Amount, 
                        decimal Payment,
						decimal VatAmount, 
						decimal Discount, 
						decimal OldDebit, 
						decimal NewDebit, 
						string Name, 
						System.DateTime DueDate, 
						string CustomerTel, 
						decimal FOtherCharge, 
						string Tax, 
						string Employee_Name, 
						System.DateTime DeliveryDate)
            {
                SALERow rowSALERow = ((SALERow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        IsPrint,
                        IsBarcode,
                        ID,
                        RefID,
                        RefDate,
                        RefOrgNo,
                        RefType,
                        CustomerID,
                        CustomerName,
                        CustomerAddress,
                        Description,
                        Amount,
                        Payment,
                        VatAmount,
                        Discount,
                        OldDebit,
                        NewDebit,
                        Name,
                        DueDate,
                        CustomerTel,
                        FOtherCharge,
                        Tax,
                        Employee_Name,
                        DeliveryDate};
                rowSALERow.ItemArray = columnValuesArray;
                this.Rows.Add(rowSALERow);
                return rowSALERow;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator()
            {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone()
            {
                SALEDataTable cln = ((SALEDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance()
            {
                return new SALEDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars()
            {
                this.columnIsPrint = base.Columns["IsPrint"];
                this.columnIsBarcode = base.Columns["IsBarcode"];
                this.columnID = base.Columns["ID"];
                this.columnRefID = base.Columns["RefID"];
                this.columnRefDate = base.Columns["RefDate"];
                this.columnRefOrgNo = base.Columns["RefOrgNo"];
                this.columnRefType = base.Columns["RefType"];
                this.columnCustomerID = base.Columns["CustomerID"];
                this.columnCustomerName = base.Columns["CustomerName"];
                this.columnCustomerAddress = base.Columns["CustomerAddress"];
                this.columnDescription = base.Columns["Description"];
                this.columnAmount = base.Columns["Amount"];
                this.columnPayment = base.Columns["Payment"];
                this.columnVatAmount = base.Columns["VatAmount"];
                this.columnDiscount = base.Columns["Discount"];
                this.columnOldDebit = base.Columns["OldDebit"];
                this.columnNewDebit = base.Columns["NewDebit"];
                this.columnName = base.Columns["Name"];
                this.columnDueDate = base.Columns["DueDate"];
                this.columnCustomerTel = base.Columns["CustomerTel"];
                this.columnFOtherCharge = base.Columns["FOtherCharge"];
                this.columnTax = base.Columns["Tax"];
                this.columnEmployee_Name = base.Columns["Employee_Name"];
                this.columnDeliveryDate = base.Columns["DeliveryDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass()
            {
                this.columnIsPrint = new global::System.Data.DataColumn("IsPrint", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPrint);
                this.columnIsBarcode = new global::System.Data.DataColumn("IsBarcode", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsBarcode);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(global::System.Guid), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnRefID = new global::System.Data.DataColumn("RefID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefID);
                this.columnRefDate = new global::System.Data.DataColumn("RefDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefDate);
                this.columnRefOrgNo = new global::System.Data.DataColumn("RefOrgNo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefOrgNo);
                this.columnRefType = new global::System.Data.DataColumn("RefType", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRefType);
                this.columnCustomerID = new global::System.Data.DataColumn("CustomerID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerID);
                this.columnCustomerName = new global::System.Data.DataColumn("CustomerName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerName);
                this.columnCustomerAddress = new global::System.Data.DataColumn("CustomerAddress", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerAddress);
                this.columnDescription = new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAmount = new global::System.Data.DataColumn("Amount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount);
                this.columnPayment = new global::System.Data.DataColumn("Payment", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayment);
                this.columnVatAmount = new global::System.Data.DataColumn("VatAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVatAmount);
                this.columnDiscount = new global::System.Data.DataColumn("Discount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDiscount);
                this.columnOldDebit = new global::System.Data.DataColumn("OldDebit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOldDebit);
                this.columnNewDebit = new global::System.Data.DataColumn("NewDebit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNewDebit);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnDueDate = new global::System.Data.DataColumn("DueDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDueDate);
                this.columnCustomerTel = new global::System.Data.DataColumn("CustomerTel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCustomerTel);
                this.columnFOtherCharge = new global::System.Data.DataColumn("FOtherCharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFOtherCharge);
                this.columnTax = new global::System.Data.DataColumn("Tax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTax);
                this.columnEmployee_Name = new global::System.Data.DataColumn("Employee_Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmployee_Name);
                this.columnDeliveryDate = new global::System.Data.DataColumn("DeliveryDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeliveryDate);
                this.columnRefID.MaxLength = 20;
                this.columnRefOrgNo.MaxLength = 20;
                this.columnCustomerID.MaxLength = 20;
                this.columnCustomerName.MaxLength = 255;
                this.columnCustomerAddress.MaxLength = 255;
                this.columnDescription.MaxLength = 255;
                this.columnName.MaxLength = 255;
                this.columnCustomerTel.MaxLength = 20;
                this.columnTax.MaxLength = 20;
                this.columnEmployee_Name.MaxLength = 100;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALERow NewSALERow()
            {
                return ((SALERow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
            {
                return new SALERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType()
            {
                return typeof(SALERow);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanged(e);
                if ((this.SALERowChangedEvent != null))
                {
                    this.SALERowChangedEvent(this, new SALERowChangeEvent(((SALERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowChanging(e);
                if ((this.SALERowChangingEvent != null))
                {
                    this.SALERowChangingEvent(this, new SALERowChangeEvent(((SALERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if ((this.SALERowDeletedEvent != null))
                {
                    this.SALERowDeletedEvent(this, new SALERowChangeEvent(((SALERow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if ((this.SALERowDeletingEvent != null))
                {
                    this.SALERowDeletingEvent(this, new SALERowChangeEvent(((SALERow)(e.Row)), e.Action));
                }
            }

	        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveSALERow(SALERow row)
            {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
            {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                dsSALE ds = new dsSALE();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "SALEDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace))
                {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try
                    {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); )
                        {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length))
                            {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); )
                                {
                                    ;
                                }
                                if ((s1.Position == s1.Length))
                                {
                                    return type;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if ((s1 != null))
                        {
                            s1.Close();
                        }
                        if ((s2 != null))
                        {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
		}

		#endregion

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SALERow : global::System.Data.DataRow
        {
            
		    #region Variables

			private SALEDataTable tableSALE;
            
			#endregion

			#region Constructor and Destructor

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal SALERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tableSALE = ((SALEDataTable)(this.Table));
            }

			#endregion

			#region Thuoc Tinh

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrint
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableSALE.IsPrintColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("IsPrint", e);
                    }
                }
                set
                {
                    this[this.tableSALE.IsPrintColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBarcode
            {
                get
                {
                    try
                    {
                        return ((bool)(this[this.tableSALE.IsBarcodeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("IsBarcode", e);
                    }
                }
                set
                {
                    this[this.tableSALE.IsBarcodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid ID
            {
                get
                {
                    try
                    {
                        return ((global::System.Guid)(this[this.tableSALE.IDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("ID", e);
                    }
                }
                set
                {
                    this[this.tableSALE.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefID
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.RefIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("RefID", e);
                    }
                }
                set
                {
                    this[this.tableSALE.RefIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime RefDate
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableSALE.RefDateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("RefDate", e);
                    }
                }
                set
                {
                    this[this.tableSALE.RefDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RefOrgNo
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.RefOrgNoColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("RefOrgNo", e);
                    }
                }
                set
                {
                    this[this.tableSALE.RefOrgNoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short RefType
            {
                get
                {
                    try
                    {
                        return ((short)(this[this.tableSALE.RefTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("RefType", e);
                    }
                }
                set
                {
                    this[this.tableSALE.RefTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerID
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.CustomerIDColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("CustomerID", e);
                    }
                }
                set
                {
                    this[this.tableSALE.CustomerIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerName
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.CustomerNameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("CustomerName", e);
                    }
                }
                set
                {
                    this[this.tableSALE.CustomerNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerAddress
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.CustomerAddressColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("CustomerAddress", e);
                    }
                }
                set
                {
                    this[this.tableSALE.CustomerAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Description", e);
                    }
                }
                set
                {
                    this[this.tableSALE.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Amount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.AmountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Amount", e);
                    }
                }
                set
                {
                    this[this.tableSALE.AmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Payment
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.PaymentColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Payment", e);
                    }
                }
                set
                {
                    this[this.tableSALE.PaymentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal VatAmount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.VatAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("VatAmount", e);
                    }
                }
                set
                {
                    this[this.tableSALE.VatAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal Discount
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.DiscountColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Discount", e);
                    }
                }
                set
                {
                    this[this.tableSALE.DiscountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal OldDebit
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.OldDebitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("OldDebit", e);
                    }
                }
                set
                {
                    this[this.tableSALE.OldDebitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal NewDebit
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.NewDebitColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("NewDebit", e);
                    }
                }
                set
                {
                    this[this.tableSALE.NewDebitColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Name", e);
                    }
                }
                set
                {
                    this[this.tableSALE.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DueDate
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableSALE.DueDateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("DueDate", e);
                    }
                }
                set
                {
                    this[this.tableSALE.DueDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CustomerTel
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.CustomerTelColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("CustomerTel", e);
                    }
                }
                set
                {
                    this[this.tableSALE.CustomerTelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FOtherCharge
            {
                get
                {
                    try
                    {
                        return ((decimal)(this[this.tableSALE.FOtherChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("FOtherCharge", e);
                    }
                }
                set
                {
                    this[this.tableSALE.FOtherChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Tax
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.TaxColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Tax", e);
                    }
                }
                set
                {
                    this[this.tableSALE.TaxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Employee_Name
            {
                get
                {
                    try
                    {
                        return ((string)(this[this.tableSALE.Employee_NameColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("Employee_Name", e);
                    }
                }
                set
                {
                    this[this.tableSALE.Employee_NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DeliveryDate
            {
                get
                {
                    try
                    {
                        return ((global::System.DateTime)(this[this.tableSALE.DeliveryDateColumn]));
                    }
                    catch (global::System.InvalidCastException e)
                    {
						throw new global::System.Data.StrongTypingException("DeliveryDate", e);
                    }
                }
                set
                {
                    this[this.tableSALE.DeliveryDateColumn] = value;
                }
            }

			#endregion

			#region Functions

			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsPrintNull()
            {
                return this.IsNull(this.tableSALE.IsPrintColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsPrintNull()
            {
                this[this.tableSALE.IsPrintColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIsBarcodeNull()
            {
                return this.IsNull(this.tableSALE.IsBarcodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIsBarcodeNull()
            {
                this[this.tableSALE.IsBarcodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull()
            {
                return this.IsNull(this.tableSALE.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIDNull()
            {
                this[this.tableSALE.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefIDNull()
            {
                return this.IsNull(this.tableSALE.RefIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefIDNull()
            {
                this[this.tableSALE.RefIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefDateNull()
            {
                return this.IsNull(this.tableSALE.RefDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefDateNull()
            {
                this[this.tableSALE.RefDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefOrgNoNull()
            {
                return this.IsNull(this.tableSALE.RefOrgNoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefOrgNoNull()
            {
                this[this.tableSALE.RefOrgNoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRefTypeNull()
            {
                return this.IsNull(this.tableSALE.RefTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRefTypeNull()
            {
                this[this.tableSALE.RefTypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerIDNull()
            {
                return this.IsNull(this.tableSALE.CustomerIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerIDNull()
            {
                this[this.tableSALE.CustomerIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerNameNull()
            {
                return this.IsNull(this.tableSALE.CustomerNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerNameNull()
            {
                this[this.tableSALE.CustomerNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerAddressNull()
            {
                return this.IsNull(this.tableSALE.CustomerAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerAddressNull()
            {
                this[this.tableSALE.CustomerAddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull()
            {
                return this.IsNull(this.tableSALE.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull()
            {
                this[this.tableSALE.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAmountNull()
            {
                return this.IsNull(this.tableSALE.AmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAmountNull()
            {
                this[this.tableSALE.AmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPaymentNull()
            {
                return this.IsNull(this.tableSALE.PaymentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPaymentNull()
            {
                this[this.tableSALE.PaymentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVatAmountNull()
            {
                return this.IsNull(this.tableSALE.VatAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVatAmountNull()
            {
                this[this.tableSALE.VatAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDiscountNull()
            {
                return this.IsNull(this.tableSALE.DiscountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDiscountNull()
            {
                this[this.tableSALE.DiscountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOldDebitNull()
            {
                return this.IsNull(this.tableSALE.OldDebitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOldDebitNull()
            {
                this[this.tableSALE.OldDebitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNewDebitNull()
            {
                return this.IsNull(this.tableSALE.NewDebitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNewDebitNull()
            {
                this[this.tableSALE.NewDebitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull()
            {
                return this.IsNull(this.tableSALE.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull()
            {
                this[this.tableSALE.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDueDateNull()
            {
                return this.IsNull(this.tableSALE.DueDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDueDateNull()
            {
                this[this.tableSALE.DueDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCustomerTelNull()
            {
                return this.IsNull(this.tableSALE.CustomerTelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCustomerTelNull()
            {
                this[this.tableSALE.CustomerTelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFOtherChargeNull()
            {
                return this.IsNull(this.tableSALE.FOtherChargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFOtherChargeNull()
            {
                this[this.tableSALE.FOtherChargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTaxNull()
            {
                return this.IsNull(this.tableSALE.TaxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTaxNull()
            {
                this[this.tableSALE.TaxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmployee_NameNull()
            {
                return this.IsNull(this.tableSALE.Employee_NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmployee_NameNull()
            {
                this[this.tableSALE.Employee_NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeliveryDateNull()
            {
                return this.IsNull(this.tableSALE.DeliveryDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeliveryDateNull()
            {
                this[this.tableSALE.DeliveryDateColumn] = global::System.Convert.DBNull;
            }
		}

		#endregion

        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class SALERowChangeEvent : global::System.EventArgs
        {
            
		    #region Variables

			private SALERow eventRow;

            private global::System.Data.DataRowAction eventAction;

		    #endregion

		    #region Constructor and Destructor

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALERowChangeEvent(SALERow row, global::System.Data.DataRowAction action)
            {
                this.eventRow = row;
                this.eventAction = action;
            }

		    #endregion

		    #region Thuoc Tinh

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SALERow Row
            {
                get
                {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action
            {
                get
                {
                    return this.eventAction;
                }
            }

		    #endregion
        }
        
        public delegate void SALERowChangeEventHandler(object sender, SALERowChangeEvent e);
        
        public delegate void SALE_DETAILRowChangeEventHandler(object sender, SALE_DETAILRowChangeEvent e);
    }
}

#pragma warning restore 1591
