// The Ish engine these exchanges run on stands in BL.Compile.Core (013).
global using BL.Compile.Core.Ish;
global using BL.Compile.Core.Ish.Collections;
global using BL.Compile.Core.Ish.Fields;
global using BL.Compile.Core.Ish.Layouts;
global using BL.Compile.Core.Ish.Exceptions;
global using BL.Compile.Interface;
