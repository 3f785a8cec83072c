/*
 * Provides the shared Id and the default way a subclass binds itself to a ListView row or
 * TreeNode, storing itself in Tag so that a selected item leads back to its object.
 */
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DRANEREL.Infrastructure
{
    public class BusinessObject
    {
        [XmlIgnore]
        public int Id
        {
            get;
            set;
        }

        public virtual void ToListViewItem(ListViewItem lvItem, BusinessDisplayContext businessDisplayContext)
        {
            lvItem.SubItems.Clear();
            lvItem.Tag = this;
        }

        public virtual void ToTreeNode(TreeNode tvNode, BusinessDisplayContext businessDisplayContext)
        {
            tvNode.Text = ToString();
            tvNode.Tag = this;
        }
    }
}
