using System.Data;

namespace Perfect.Sale.Core.REICEIPT.DS
{
    /// <summary>The receipt XfmPhieuThu hands to the voucher report, in the report's own table shape.</summary>
    public class dsReport_PT : DataSet
    {
        private readonly dsReceipt.CUSTOMER_RECEIPTDataTable m_CUSTOMER_RECEIPT = new dsReceipt.CUSTOMER_RECEIPTDataTable();

        public dsReport_PT()
        {
            DataSetName = "dsReport_PT";
            Tables.Add(m_CUSTOMER_RECEIPT);
        }

        public dsReceipt.CUSTOMER_RECEIPTDataTable CUSTOMER_RECEIPT { get { return m_CUSTOMER_RECEIPT; } }
    }
}
