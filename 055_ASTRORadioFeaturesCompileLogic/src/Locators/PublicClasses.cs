/*
 * Public predicate signature that tests a single name string.
 */
using BL.Compile.Interface;
using BL.Core.Interface;


namespace ASTRO.RadioFeatures.CompileLogic.Locators
{
    public delegate bool SetNameChecker(string name);
}
