using System.Collections.Generic;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    //A field contains a value of resouce string.  It represents a main feature
    //---- corresponds to a single mdf field, or 
    //---- a collective mdf fields (like Name of a set), or 
    //---- asmaller partt of a mdf fileld like(ConvDNLD[2],ConvDNLD[1]) and etc.
    //   etc.
    public class FieldInfo
    {
        // More than one path may represent the pointed tree node.
        // "A tree node has more than one path" is different to that 
        //"a tree node has more than one parent".  For example:
        //      A
        //      |
        //      B---|
        //      |   |
        //      C   C'
        //"C" has two parents,"B" and "C'";so "C" has two paths:"A-B-C"&"A-B-C'".
        // But "A-B-C" is different from "C'", so in field business, they belong to two different classes.
        // so the tree structure is NOT same to the field business structure.
        public LinkedList<ITreeNode> Path { get; private set; }
    }
}
