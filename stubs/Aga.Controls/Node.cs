// Stand-in for Aga.Controls (TreeViewAdv), which no package registry here serves: only
// Aga.Controls.Tree.Node, the base class of E_Robot.EndNode, which the project uses by name alone.
using System;

namespace Aga.Controls.Tree
{
    public class Node
    {
    }
}
