/*
 * Fills the fieldTree view with a two-level hierarchy of group nodes and their entries, choosing
 * one of two fixed layouts by the document category string. BuildTree reads documentCategory,
 * compares it with two values from ResolveResource, and builds either three groups or seven
 * groups. Every label is looked up through ResolveResource by number: group headers are cast to
 * string for the TreeNode constructor, while child values go to AddTreeNodeByName as returned. The
 * first two groups are identical in both layouts, and the rest of the second layout reuses several
 * child numbers from the first layout's third group. The method only adds nodes and never clears
 * fieldTree, so each call appends another full set after whatever the tree already holds.
 */
namespace DocumentFieldEditor
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    
    
    internal partial class FieldEditorForm : DevExpress.XtraEditors.XtraForm
    {
        
        /// <summary>
        /// The tree depends on documentCategory holding the document kind before this runs; a kind that
        /// matches neither branch adds no nodes, so the tree stays empty rather than showing a
        /// default set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BuildTree()
        {
            // The cast requires documentCategory to be a string or null; any other type throws
            // InvalidCastException here before any node is built.
            string text = (string)documentCategory;
            // The first layout is tested first, so if the values behind 32290 and 26714 were
            // equal, the else-if layout could never be reached.
            if (AreStringsEqual(text, ResolveResource(32290)))
            {
                // Each group node is filled with all of its children before it is attached to
                // fieldTree, so the view receives the group complete in a single add.
                TreeNode treeNode = new TreeNode((string)ResolveResource(57094));
                // These calls all target the same child collection returned by
                // GetTreeNodeNodes(treeNode), so their sequence here is the sequence in which the
                // ten children are added under the group.
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(23256));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(57106));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(57122));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(58072));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(58086));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(58100));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(58118));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(58132));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(57138));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode), ResolveResource(2266));
                // Groups are attached one at a time in the order they are built, so moving a block
                // changes where its group is added among the top-level nodes.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode);

                // The second group is the largest, with 19 children, and its list is the same,
                // number for number, as treeNode5 in the other branch. A change here needs the
                // same change there, or the two layouts will no longer share this group.
                TreeNode treeNode2 = new TreeNode((string)ResolveResource(20690));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57172));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57186));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57200));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57214));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57228));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57246));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57266));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57286));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57306));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57330));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(58150));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(58170));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57350));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57368));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57388));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(58190));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57414));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(58220));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode2), ResolveResource(57434));
                // After this add, fieldTree holds two groups from this branch.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode2);

                // Five of this group's ten children (57454, 57082, 25654, 22880 and 57478) also
                // appear in the second layout, spread across treeNode6, treeNode7, treeNode9 and
                // treeNode10. The other five (30200, 58240, 30172, 32108 and 58252) appear only
                // here.
                TreeNode treeNode3 = new TreeNode((string)ResolveResource(57466));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(57454));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(57082));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(30200));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(58240));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(30172));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(32108));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(22880));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(25654));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(58252));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode3), ResolveResource(57478));
                // This is the last step of the first layout. It leaves three top-level groups
                // added, with 10 + 19 + 10 = 39 children, and the else-if block is skipped.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode3);
            }
            else if (AreStringsEqual(text, ResolveResource(26714)))
            {
                // The second layout opens with a copy of treeNode: the same header number 57094
                // and the same ten child numbers in the same order.
                TreeNode treeNode4 = new TreeNode((string)ResolveResource(57094));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(23256));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(57106));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(57122));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(58072));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(58086));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(58100));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(58118));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(58132));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(57138));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode4), ResolveResource(2266));
                // At this point both layouts have produced an identical first group.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode4);

                // This is a copy of treeNode2: header 20690 with the same 19 children in the same
                // order.
                TreeNode treeNode5 = new TreeNode((string)ResolveResource(20690));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57172));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57186));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57200));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57214));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57228));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57246));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57266));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57286));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57306));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57330));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(58150));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(58170));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57350));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57368));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57388));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(58190));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57414));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(58220));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode5), ResolveResource(57434));
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode5);

                // This group has five children. Its last two, 57454 and 57082, are the first two
                // children of treeNode3 in the other layout.
                TreeNode treeNode6 = new TreeNode((string)ResolveResource(55416));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode6), ResolveResource(25420));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode6), ResolveResource(20788));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode6), ResolveResource(20836));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode6), ResolveResource(57454));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode6), ResolveResource(57082));
                // The first three groups of the second layout are now attached, with 10 + 19 + 5 =
                // 34 children.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode6);

                // The first child, 25654, is shared with treeNode3. The other five use the
                // ascending numbers 11762 to 11818, which appear nowhere else in the method.
                TreeNode treeNode7 = new TreeNode((string)ResolveResource(2166));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode7), ResolveResource(25654));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode7), ResolveResource(11762));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode7), ResolveResource(11774));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode7), ResolveResource(11790));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode7), ResolveResource(11802));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode7), ResolveResource(11818));
                // This adds the fourth group of the second layout, with six children.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode7);

                // None of these ten child numbers, from 58276 to 58482, is used by any other group
                // in either layout, so edits here affect only this group.
                TreeNode treeNode8 = new TreeNode((string)ResolveResource(20622));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58276));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58302));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58320));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58338));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58360));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58382));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58408));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58430));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58460));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode8), ResolveResource(58482));
                // This adds the fifth group, which has ten children.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode8);

                // This group has four children. The first, 22880, is shared with treeNode3, and
                // the other three are unique to this group.
                TreeNode treeNode9 = new TreeNode((string)ResolveResource(58500));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode9), ResolveResource(22880));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode9), ResolveResource(58512));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode9), ResolveResource(58538));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode9), ResolveResource(58566));
                // This adds the sixth group, which has four children.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode9);

                // This group reuses treeNode3's header number 57466 but holds only one child,
                // 57478, which was the last child of treeNode3. Under the second layout, that
                // header therefore shows a single entry instead of ten.
                TreeNode treeNode10 = new TreeNode((string)ResolveResource(57466));
                AddTreeNodeByName(GetTreeNodeNodes(treeNode10), ResolveResource(57478));
                // The second layout ends with seven top-level groups and 10 + 19 + 5 + 6 + 10 + 4
                // + 1 = 55 children added to fieldTree.
                AddTreeNode(GetTreeViewNodes(fieldTree), treeNode10);
            }
        }
    }
}
