// Stand-in for the maker's Upsmile.Aspect library, which can't be had here:
// a plain attribute; nothing is woven into the classes that carry it.
using System;

namespace Upsmile.Aspect
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class NotifyPropertyChangedAttribute : Attribute
    {
    }
}
