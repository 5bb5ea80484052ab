using System;
using System.Windows;

namespace VelleVan.Consts
{
    /// <summary>
    /// Struct is a data exchange type, which contains a detail-level item with enumeration for shortcut info
    /// </summary>
    [Serializable]
    public class SiSDetailLevel : SiSListItemInfoBase
    {
        /// <summary>
        /// Detail level of the item, used together with the mill mode feedback for shortcut info.
        /// </summary>
        public EDetailLevel eDetailLevel;
        public EMillModeFeedback eMillModeFeedback;

        public SiSDetailLevel()
        {

        }
    }
}
