/*
 * Defines an attribute that attaches a description and an optional name to enum fields, several
 * per field.
 */
using System;

namespace InstallTools
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class DescriptionAttribute : Attribute
    {
        public string Description { get; }

        public string Name { get; }

        public DescriptionAttribute(string description, string name = "")
        {
            Description = description;
            Name = name;
        }
    }
}
