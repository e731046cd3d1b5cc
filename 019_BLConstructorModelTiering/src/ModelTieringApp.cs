/*
 * Holds the process-wide list of current application licenses behind a lock.
 */
using System.Collections.Generic;

namespace BL.Constructor.ModelTiering
{
    public class ModelTieringApp
    {
        private static IList<string> curAppLicenses = new List<string>();
        private static object sync = new object();

        public static IList<string> CurAppLicenses
        {
            get
            {
                lock (sync)
                {
                    // Hands out the shared list itself, so later setter calls change what earlier
                    // callers hold.
                    return curAppLicenses;
                }
            }
            set
            {
                lock (sync)
                {
                    // The setter copies items into the existing list, and a null value just
                    // empties it.
                    curAppLicenses.Clear();
                    if (value != null)
                    {
                        foreach (var item in value)
                        {
                            curAppLicenses.Add(item);
                        }
                    }
                }
            }
        }
    }
}
