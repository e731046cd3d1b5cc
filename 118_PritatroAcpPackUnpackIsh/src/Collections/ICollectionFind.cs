/*
 * Predicate lookup contract in which Find returns one match and FindAll returns a collection of
 * matches.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pritatro.Acp.PackUnpack.Ish.Collections
{
    public interface ICollectionFind<T>
    {
        T Find(Predicate<T> match);
        ICollection<T> FindAll(Predicate<T> match);
    }
}
