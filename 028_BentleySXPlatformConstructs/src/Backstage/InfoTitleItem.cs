/*
 * Passes true as the base constructor's second argument and adds no members.
 */
using System.Windows;

namespace Bentley.SXPlatform.Constructs.Backstage
{
    public class InfoTitleItem : InfoBaseItem
    {
        public InfoTitleItem(string Name) : base(Name, true)
        {
            
        }
    }
}
