// The Ish field layouts are those of the engine in BL.Compile.Core (013).
global using BL.Compile.Core.Ish.Layouts;
// The option codes of a flashcode are the ASTRO ones of the entity model (152).
global using OptionIDs = Pritatro.CommonCPS.Server.EntityModel.ASTRO_OptionIDs;
// The data modem options of the tethering flashcode options are the external data modem types of DataWide (006).
global using DataModemOption = Pritatro.MackinawCPS.CoreFeatures.DataWide.DataModemType;
