using System;

namespace Pritatro.Acp.PackUnpack.Ish.Layouts
{
    /// <summary>
    /// Represents common features of ISH layouts.
    /// </summary>
    [Serializable]
    public abstract class Layout : ILayout
    {
        protected Layout(string name)
        {
            // Every layout needs a non-empty name, because ILayout exposes Name to all layouts.
            if (name == null)
            {
                throw new ArgumentNullException("name");
            }

            if (name == string.Empty)
            {
                throw new ArgumentException("name");
            }

            this.name = name;
        }

        /// <summary>
        /// Gets the name of the layout.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return this.name; }
        }

        private string name;
    }
}
