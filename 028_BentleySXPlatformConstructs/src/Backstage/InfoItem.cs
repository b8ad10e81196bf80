/*
 * Info entry built by passing false as the second base constructor argument; Count and High are
 * unvalidated integers, defaulting to zero.
 */
using System.Windows;
using System.Windows.Controls;

namespace Bentley.SXPlatform.Constructs.Backstage
{
    public class InfoItem : InfoBaseItem
    {
        public InfoItem(string Name) : base(Name, false)
        {
            
        }

        public int Count { get; set; }

        public int High { get; set; }
    }
}
