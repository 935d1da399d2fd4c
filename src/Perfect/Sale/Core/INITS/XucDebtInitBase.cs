using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Perfect.Common;
using Perfect.Data.Helper;

namespace Perfect.Sale.Core.INITS
{
    /// <summary>
    /// The opening balances of the customers or providers: every partner with the opening balance saved for it (debt rows of
    /// RefType EnumRefType.OPENI). Save writes the changed balances in one transaction (a new non-zero balance is inserted,
    /// a saved one rewritten) and reloads the list.
    /// </summary>
    public abstract class XucDebtInitBase : XtraUserControl
    {
        protected const int RefTypeInit = (int)EnumRefType.OPENI;

        private readonly string m_ListSql;
        private readonly GridControl gcList = new GridControl();
        private readonly GridView gvList = new GridView();
        private DataTable m_List;

        /// <param name="listSql">Selects PartnerID, PartnerName, ID (of the saved balance), Amount and Description of every
        /// partner for @RefType.</param>
        protected XucDebtInitBase(string partnerCaption, string listSql)
        {
            m_ListSql = listSql;
            SimpleButton btnSave = new SimpleButton();
            btnSave.Text = "Save";
            btnSave.Location = new Point(6, 5);
            btnSave.Click += delegate { Save(); };
            PanelControl plTop = new PanelControl();
            plTop.Dock = DockStyle.Top;
            plTop.Height = 34;
            plTop.Controls.Add(btnSave);
            gcList.Dock = DockStyle.Fill;
            gcList.MainView = gvList;
            AddColumn("PartnerID", "Code", false);
            AddColumn("PartnerName", partnerCaption, false);
            AddColumn("Amount", "Opening balance", true);
            AddColumn("Description", "Description", true);
            gvList.Columns["Amount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvList.Columns["Amount"].DisplayFormat.FormatString = "N2";
            Controls.Add(gcList);
            Controls.Add(plTop);
            Reload();
        }

        private void AddColumn(string field, string caption, bool edit)
        {
            GridColumn c = new GridColumn();
            c.FieldName = field;
            c.Caption = caption;
            c.Width = 150;
            c.VisibleIndex = gvList.Columns.Count;
            c.OptionsColumn.AllowEdit = edit;
            gvList.Columns.Add(c);
        }

        public void Reload()
        {
            m_List = new SqlHelper().ExecuteDataTable(m_ListSql, new string[] { "@RefType" }, new object[] { RefTypeInit });
            gcList.DataSource = m_List;
        }

        /// <summary>Puts the partner on the list (once) and focuses its row.</summary>
        protected void AddPartner(string id, string name)
        {
            if (m_List.Select("PartnerID = '" + id.Replace("'", "''") + "'").Length == 0)
            {
                DataRow row = m_List.NewRow();
                row["PartnerID"] = id;
                row["PartnerName"] = name;
                row["Amount"] = 0m;
                m_List.Rows.Add(row);
            }
            for (int i = 0; i < gvList.RowCount; i++)
                if (Convert.ToString(gvList.GetRowCellValue(i, "PartnerID")) == id) gvList.FocusedRowHandle = i;
        }

        /// <summary>Writes the added and changed balances; false (rolled back) when one could not be written.</summary>
        public bool Save()
        {
            gvList.UpdateCurrentRow();
            SqlHelper helper = new SqlHelper();
            if (helper.Start() != string.Empty)
            {
                XtraMessageBox.Show(helper.Result, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            foreach (DataRow row in m_List.Rows)
            {
                if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified) continue;
                decimal amount = row["Amount"] == DBNull.Value ? 0m : Convert.ToDecimal(row["Amount"]);
                string description = Convert.ToString(row["Description"]);
                bool ok = row["ID"] == DBNull.Value
                    ? amount == 0m || Insert(helper.Transaction, Convert.ToString(row["PartnerID"]), amount, description)
                    : Update(helper.Transaction, Convert.ToString(row["ID"]), amount, description);
                if (!ok)
                {
                    helper.RollBack();
                    return false;
                }
            }
            helper.Commit();
            Reload();
            return true;
        }

        /// <summary>Inserts a new opening balance of the partner.</summary>
        protected abstract bool Insert(SqlTransaction myTransaction, string partnerId, decimal amount, string description);

        /// <summary>Rewrites the saved opening balance with this ID.</summary>
        protected abstract bool Update(SqlTransaction myTransaction, string id, decimal amount, string description);
    }
}
