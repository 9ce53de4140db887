using System.Windows.Forms;
using TelriRa;

namespace RENNETIA.Inspection
{
    /// <summary>
    /// Matches the stored documents (ZFWS) of an inspection to one root node of XCJCWSEditForm's
    /// tree: a root node stands for one document name, its Name being that name, the same test
    /// OpenDocument uses when it hangs a new document under its root. Written from its caller
    /// (XCJCWSEditForm, loading the tree).
    /// </summary>
    public class TreeNodeFilter
    {
        /// <summary>
        /// The root node records are matched to
        /// </summary>
        public TreeNode Node;

        /// <summary>
        /// True when the document's name (WSMC) is the node's Name.
        /// </summary>
        public bool MatchesNode(ZFWS record)
        {
            return record.WSMC == this.Node.Name;
        }
    }

    /// <summary>
    /// The same match for the documents copied in from a stored case. Written from its caller
    /// (XCJCWSEditForm.DocumentTree, refilling the tree after 下发).
    /// </summary>
    public class TreeNodeFilter2
    {
        /// <summary>
        /// The root node records are matched to
        /// </summary>
        public TreeNode Node;

        /// <summary>
        /// True when the document's name (WSMC) is the node's Name.
        /// </summary>
        public bool MatchesNodeAlt(ZFWS record)
        {
            return record.WSMC == this.Node.Name;
        }
    }
}
