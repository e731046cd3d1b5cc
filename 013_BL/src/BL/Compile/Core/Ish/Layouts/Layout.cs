/*
 * Root of the layout hierarchy: it keeps a required name and leaves Size to subclasses. A null or
 * empty name throws.
 */
using System;

using BL.Compile.Interface;

namespace BL.Compile.Core.Ish.Layouts {
  public abstract class Layout : ILayout {
    protected Layout(string name) {
      if(name == null)
        throw new ArgumentNullException("name");
      if(name == String.Empty)
        throw new ArgumentException("name");

      this.name=name;
    }

    public string Name { get { return name; } }

    public abstract int Size { get; }

    private string name;
  }
}
