/*
 * Declares a visitor that adds no overrides and keeps all Visitor behaviour.
 */
using BL.Core.Interface;
using BL.Compile.Interface;

namespace BL.Compile.Core.BLVisitor
{
    class ResolveBLFeatureClassifyVisitor : Visitor
    {
    }
}
