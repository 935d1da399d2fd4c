// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItemCollection: the repository items a grid holds.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }
}
