/*
 * A WPF resource dictionary whose constructor loads its paired XAML markup, and which also
 * publishes a small set of unsigned integer identifier constants.
 */
using System;
using System.Windows;


namespace BrivoTo
{
    /// <summary>
    /// BrivoTo - Resource dictionary class for
    /// </summary>
    public partial class SylaTiaOrthoFluentSysCoreResources : ResourceDictionary
    {
        public SylaTiaOrthoFluentSysCoreResources()
        {
            // Fills this dictionary from its XAML, so the resources are available once
            // construction finishes.
            InitializeComponent();
        }

        /// <summary>
        /// Compile-time constants numbered consecutively from 30201 to 30205.
        /// </summary>
        public const UInt32 IDB_MODEL_MODEL_AXIS_SIDE_MIRROR = 30201;
        public const UInt32 IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE = 30202;
        public const UInt32 IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_GUIDE_MIRRORED = 30203;
        public const UInt32 IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC = 30204;
        public const UInt32 IDB_MODEL_MODEL_AXIS_JAW_TEMPLATE_ARC_MIRRORED = 30205;
    }
}
