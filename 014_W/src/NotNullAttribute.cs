/*
 * Marker attribute with no members, applicable only to properties and fields.
 */
using System;

namespace W
    {
        [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
        public class NotNullAttribute : Attribute
        {
        }
    }
