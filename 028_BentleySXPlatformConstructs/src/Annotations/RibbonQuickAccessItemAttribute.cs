/*
 * Carries no data and declares no AttributeUsage, so it may be applied to any target.
 */
using System;

namespace Bentley.SXPlatform.Constructs.Annotations
{
    public class RibbonQuickAccessItemAttribute : Attribute
    {
        public RibbonQuickAccessItemAttribute()
        {
        }
    }
}
