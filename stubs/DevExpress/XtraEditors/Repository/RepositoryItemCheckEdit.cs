// Stand-in for the DevExpress check box and progress bar repository items.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnPropertiesChanged(); }
        }

        protected override BaseEdit NewEditor()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public RepositoryItemProgressBar()
        {
            Maximum = 100;
            Step = 10;
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public int Step { get; set; }

        protected override BaseEdit NewEditor()
        {
            return new ProgressBarControl();
        }
    }
}
