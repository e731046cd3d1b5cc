// The layouts are built on the Ish engine of BL.Compile.Core (013).
global using BL.Compile.Core.Ish;
global using BL.Compile.Core.Ish.Layouts;
global using BL.Compile.Interface;
