using System.Windows.Controls;

namespace SiControls.CustomControls
{
    /// <summary>
    /// Adds no members to Button; having its own type lets a style or template key on it alone.
    /// </summary>
    public class SiCButton : Button
    {
    }
}
