using Pritatro.CommonCPS.RadioManagement.PackageBase;
using System.ComponentModel.Composition;

namespace Pritatro.CommonCPS.RadioManagement.LanguagePack
{
	///<summary>
	//For Language Pack Content
	///</summary>
public class ModuleLanguagePack
{
}
}
