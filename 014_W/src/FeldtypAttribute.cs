/*
 * Defines an attribute for fields and properties that holds a type name plus Min and Max values,
 * which are read-only after construction.
 */
using System;

namespace W
{
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class FeldtypAttribute : Attribute
    {
        private string typ;
        public string Typ { get { return typ; } }

        private int min;
        public int Min { get { return min; } }

        private int max;
        public int Max { get { return max; } }


        public FeldtypAttribute(string typ, int min, int max)
        {
            this.typ = typ;
            this.min = min;
            this.max = max;
        }
        /// <summary>
        /// Chains to the full constructor with Min set to -1, and the one-argument form below also
        /// sets Max to -1.
        /// </summary>
        public FeldtypAttribute(string typ, int max) : this(typ, -1, max)
        { }
        public FeldtypAttribute(string typ) : this(typ, -1, -1)
        {
        }
    }
}
