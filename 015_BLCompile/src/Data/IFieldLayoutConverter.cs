/*
 * Contract for objects that turn some input into an ILayout through a single parameterless Convert
 * call.
 */
using BL.Compile.Interface;
using System;

namespace BL.Compile.Data
{
    public interface IFieldLayoutConverter
    {
        ILayout Convert();
    }
}
