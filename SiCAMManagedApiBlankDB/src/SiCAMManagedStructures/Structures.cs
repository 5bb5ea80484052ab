/*
 * Managed counterparts of material, material class, manufacturer, processing mode, blank, color
 * and notification records. Each class is a set of public fields filled by one constructor, so
 * values can be changed after creation. No class validates what it is given.
 */
using System;
using System.Runtime.InteropServices;

namespace SiCAMManagedStructures
{
    /// <summary>
    /// .Net Equivalents to native structures.
    /// </summary>

    public class SiSCAMMaterial
    {
        public SiSCAMMaterial(UInt32 MaterialID, String MaterialName)
        {
            this.MaterialID = MaterialID;
            this.MaterialName = MaterialName;
        }
        public UInt32 MaterialID;
        public String MaterialName;
    }

    public class SiSCAMMaterialClass
    {
        /// <summary>
        /// U1 marks the Boolean parameter as a one-byte value for interop. IsRonde on SiSCAMBlank
        /// is declared the same way.
        /// </summary>
        public SiSCAMMaterialClass(UInt32 ColorRGBA, String Name, [MarshalAs(UnmanagedType.U1)] Boolean IsPrintingMaterial)
        {
            this.ColorRGBA = ColorRGBA;
            this.Name = Name;
            this.IsPrintingMaterial = IsPrintingMaterial;
        }

        /// <summary>
        /// Holds the whole colour in one UInt32. Nothing in this class splits it into channels.
        /// </summary>
        public UInt32 ColorRGBA;
        public String Name;
        public Boolean IsPrintingMaterial;
    }

    public class SiSCAMManufacturer
    {
        public SiSCAMManufacturer(UInt32 ManufacturerID, String ManufacturerName)
        {
            this.ManufacturerID = ManufacturerID;
            this.ManufacturerName = ManufacturerName;
        }
        public UInt32 ManufacturerID;
        public String ManufacturerName;
    }

    public class SiSCAMProcessingMode
    {
        /// <summary>
        /// Wraps a single enum value in a reference type, so it can be passed and stored like the
        /// other records.
        /// </summary>
        public SiSCAMProcessingMode(SiEProcessingMode ProcessingMode)
        {
            this.ProcessingMode = ProcessingMode;
        }
        public SiEProcessingMode ProcessingMode;
    }

    public class SiSCAMBlank
    {
        /// <summary>
        /// The blank's ID, name and ronde flag are copied in as given, with no check that the name
        /// is non-null.
        /// </summary>
        public SiSCAMBlank(UInt32 BlankID, String BlankName, [MarshalAs(UnmanagedType.U1)] Boolean IsRonde)
        {
            this.BlankID = BlankID;
            this.BlankName = BlankName;
            this.IsRonde = IsRonde;
        }

        public UInt32 BlankID;
        public String BlankName;
        public Boolean IsRonde;
    }

    public class SiSCAMColor
    {
        public SiSCAMColor(UInt32 ColorID, String ColorName)
        {
            this.ColorID = ColorID;
            this.ColorName = ColorName;
        }

        public UInt32 ColorID;
        public String ColorName;
    }

    public class SiSCAMNotification
    {
        /// <summary>
        /// GUID is kept as a plain string and is neither parsed nor checked for format.
        /// </summary>
        public SiSCAMNotification(SiEOperation Operation, String GUID)
        {
            this.Operation = Operation;
            this.GUID = GUID;
        }
        public SiEOperation Operation;
        public String GUID;
    }
}
