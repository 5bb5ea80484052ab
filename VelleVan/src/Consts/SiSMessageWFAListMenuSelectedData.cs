using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Klasse beinhaltet die Information, welches Item in der Liste aktuell gewählt wurde über Enumerationen
    /// </summary>
    [Serializable]
    public class SiSMessageWFAListMenuSelectedData
    {
        /// <summary>
        /// The selected menu function; the matching native copy is freed as a 4-byte block.
        /// </summary>
        public SiEListMenuItemFunction eMenuItemFunction;

        public SiSMessageWFAListMenuSelectedData()
        { }
    }
}
