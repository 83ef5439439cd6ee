/*
 * Tags a condition class with a menu path and a foldout label, for example Operation/And.
 */
using System;

namespace Rentetor.Tools
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class CreateTypeConditionMenuAttribute : Attribute
    {
        public string menuName { get; set; }
        public string foldoutName { get; set; }
    }
}
