/*
 * Builds the exchange-rate entry control by running the designer layout in InitializeComponent.
 */
using System.Windows.Forms;

namespace Perfect.Sale.Core.RATE
{
    public partial class xucExchangeRateAdd : DevExpress.XtraEditors.XtraUserControl
    {
        public xucExchangeRateAdd()
        {
            InitializeComponent();
        }
    }
}
