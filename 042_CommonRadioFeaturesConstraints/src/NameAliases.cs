// The rules name their constraint types, set names and error codes through several holders;
// each holder is the one list it stands for.

global using Activity = BL.Core.Interface.HostNodeType;
global using TargetField = BL.Core.Interface.HostNodeType;
global using Validity = BL.Core.Interface.HostNodeType;
global using SetName = ASTRO.RadioFeatures.Consts.NodeNames;
global using ConstraintXmlFile = ASTRO.RadioFeatures.Consts.NodeNames;
global using CommonConst = ASTRO.RadioFeatures.Consts.NodeNames;
global using CommonCPSErrorCodes = Pritatro.Common.CustomException.CPSErrorCodes;
global using ERRID = Pritatro.Common.CustomException.CPSErrorCodes;
global using CommonTypeIIFNEControlChannelConsts = Pritatro.Common.CustomException.CPSErrorCodes;
global using CommonFNEControleChannelConsts = Pritatro.Common.CustomException.CPSErrorCodes;
