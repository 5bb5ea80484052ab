/*
 * Plain data holders for blank, restoration and implant information. Vectors, boxes and implant
 * records are filled only by constructors and read through get-methods, not properties, so their
 * values cannot be changed afterwards. A restoration nests bounding boxes built from vectors and
 * owns a list of implants that grows through AddImplant and is handed out by reference. An auto
 * job ties a blank ID to restorations named by string. Parameterless constructors fill zeros,
 * empty strings or -1 for the signed enum fields, except that an auto job's restoration list stays
 * null.
 */
using System;
using System.Collections.Generic;

#region Datastructure for access of Blank/Restoration/Implant infos
namespace SiCAMManagedApiBlankDB
{
    /// <summary>
    /// Read-only 3D point whose coordinates come from the X(), Y() and Z() methods.
    /// </summary>
    public class SiManagedVectorData
    {
        public SiManagedVectorData(Single X, Single Y, Single Z)
        {
            _X = X;
            _Y = Y;
            _Z = Z;
        }

        /// <summary>
        /// All three coordinates start at zero.
        /// </summary>
        public SiManagedVectorData()
        {
            _X = 0;
            _Y = 0;
            _Z = 0;
        }

        #region Get-Methods
        public Single X()
        {
            return (this._X);
        }
        public Single Y()
        {
            return (this._Y);
        }
        public Single Z()
        {
            return (this._Z);
        }
        #endregion
        #region Attributes
        private Single _X;
        private Single _Y;
        private Single _Z;
        #endregion

    }

    public class SiManagedBoundingBoxData
    {
        /// <summary>
        /// Keeps both vectors by reference without checking that they are non-null or that Min lies
        /// below Max.
        /// </summary>
        public SiManagedBoundingBoxData(SiManagedVectorData Min, SiManagedVectorData Max)
        {
            _Min = Min;
            _Max = Max;
        }

        public SiManagedBoundingBoxData()
        {
            _Min = new SiManagedVectorData(0, 0, 0);
            _Max = new SiManagedVectorData(0, 0, 0);
        }

        #region Get-Methods
        public SiManagedVectorData Min()
        {
            return (this._Min);
        }

        public SiManagedVectorData Max()
        {
            return (this._Max);
        }
        #endregion

        #region Attributes
        /// <summary>
        /// Field initializers run before each constructor body, and both constructors overwrite
        /// these fields, so these zero vectors never survive construction.
        /// </summary>
        private SiManagedVectorData _Min = new SiManagedVectorData(0, 0, 0);
        private SiManagedVectorData _Max = new SiManagedVectorData(0, 0, 0);
        #endregion

    }

    public class SiManagedImplantData
    {
        //Constructors
        public SiManagedImplantData(Int32 ImplantConnectionTypeEnum, UInt32 ImplantID, UInt32 AbutmentID, UInt32 PreformID)
        {
            _ImplantConnectionTypeEnum = ImplantConnectionTypeEnum;
            _ImplantID = ImplantID;
            _AbutmentID = AbutmentID;
            _PreformID = PreformID;
        }

        public SiManagedImplantData()
        {
            // The signed connection type defaults to -1, while the unsigned IDs default to 0.
            _ImplantConnectionTypeEnum = -1;
            _ImplantID = 0;
            _AbutmentID = 0;
            _PreformID = 0;
        }

        #region Get-Methods
        public Int32 ImplantConnectionTypeEnum()
        {
            return (_ImplantConnectionTypeEnum);
        }
        public UInt32 ImplantID()
        {
            return (_ImplantID);
        }
        public UInt32 AbutmentID()
        {
            return (_AbutmentID);
        }
        public UInt32 PreformID()
        {
            return (_PreformID);
        }
        #endregion

        #region Attributes
        private Int32 _ImplantConnectionTypeEnum;
        private UInt32 _ImplantID;
        private UInt32 _AbutmentID;
        private UInt32 _PreformID;
        #endregion
    }

    /// <summary>
    /// Restoration record. Beside its scalar IDs it holds two bounding boxes and the implants added
    /// to it.
    /// </summary>
    public class SiManagedRestorationData
    {
        //Constructors
        public SiManagedRestorationData(String ID, UInt32 MaterialID, Int32 DeviceGroupTypeEnum, UInt32 IndicationTypeEnum, UInt32 FirstToothID, UInt32 LastToothID, SiManagedBoundingBoxData RestorationSize, SiManagedBoundingBoxData RestorationSizeMinHeight)
        {
            _ID = ID;
            _MaterialID = MaterialID;
            _DeviceGroupTypeEnum = DeviceGroupTypeEnum;
            _IndicationTypeEnum = IndicationTypeEnum;
            _FirstToothID = FirstToothID;
            _LastToothID = LastToothID;
            _RestorationSize = RestorationSize; ;
            _RestorationSizeMinHeight = RestorationSizeMinHeight;
            // Both constructors start with an empty implant list, so ImplantCollection() does not
            // return null and AddImplant always has a list to add to.
            _ImplantCollection = new List<SiManagedImplantData>();
        }

        public SiManagedRestorationData()
        {
            // The ID defaults to an empty string, not null.
            _ID = "";
            _MaterialID = 0;
            _DeviceGroupTypeEnum = -1;
            _IndicationTypeEnum = 0;
            _FirstToothID = 0;
            _LastToothID = 0;
            // Both boxes get fresh zero vectors, so two default restorations share no objects.
            _RestorationSize = new SiManagedBoundingBoxData(new SiManagedVectorData(0, 0, 0), new SiManagedVectorData(0, 0, 0));
            _RestorationSizeMinHeight = new SiManagedBoundingBoxData(new SiManagedVectorData(0, 0, 0), new SiManagedVectorData(0, 0, 0));
            _ImplantCollection = new List<SiManagedImplantData>();
        }

        #region Get-Methods
        public String ID()
        {
            return (_ID);
        }
        public UInt32 MaterialID()
        {
            return (_MaterialID);
        }
        public Int32 DeviceGroupTypeEnum()
        {
            return (_DeviceGroupTypeEnum);
        }
        public UInt32 IndicationTypeEnum()
        {
            return (_IndicationTypeEnum);
        }
        public UInt32 FirstToothID()
        {
            return (_FirstToothID);
        }
        public UInt32 LastToothID()
        {
            return (_LastToothID);
        }
        public SiManagedBoundingBoxData RestorationSize()
        {
            return (_RestorationSize);
        }
        public SiManagedBoundingBoxData RestorationSizeMinHeight()
        {
            return (_RestorationSizeMinHeight);
        }
        /// <summary>
        /// Returns the list itself, not a copy, so the caller's changes show up in this
        /// restoration.
        /// </summary>
        public List<SiManagedImplantData> ImplantCollection()
        {
            return (_ImplantCollection);
        }
        public void AddImplant(SiManagedImplantData Implant)
        {
            // Performs no null or duplicate check, so the same implant can be added twice.
            _ImplantCollection.Add(Implant);
        }
        #endregion

        #region Attributes
        private String _ID;
        private UInt32 _MaterialID;
        private Int32 _DeviceGroupTypeEnum;
        private UInt32 _IndicationTypeEnum;
        private UInt32 _FirstToothID;
        private UInt32 _LastToothID;
        private SiManagedBoundingBoxData _RestorationSize;
        private SiManagedBoundingBoxData _RestorationSizeMinHeight;
        private List<SiManagedImplantData> _ImplantCollection;
        #endregion
    }

    /// <summary>
    /// Auto job record pairing one blank ID with the string IDs of its restorations.
    /// </summary>
    public class SiManagedAutoJobData
    {
        //Constructors
        public SiManagedAutoJobData(UInt32 BlankID, List<String> RestorationCollection)
        {
            _BlankID = BlankID;
            // The caller's list is stored by reference, so later changes to it are seen here.
            _RestorationCollection = RestorationCollection;
        }

        public SiManagedAutoJobData()
        {
            // Only the blank ID is set here and _RestorationCollection stays null, so code reading
            // RestorationCollection() from such an object must handle null.
            _BlankID = 0;
        }

        #region Get-Methods
        public UInt32 BlankID()
        {
            return (_BlankID);
        }
        public List<String> RestorationCollection()
        {
            return (_RestorationCollection);
        }
        #endregion

        #region Attributes
        private UInt32 _BlankID;
        private List<String> _RestorationCollection;
        #endregion

    }
}
#endregion

namespace SiCAMManagedApiBlankDB
{
    /// <summary>
    /// A connection ID paired with a type name. Unlike the getter-based classes above, its fields
    /// are public and can be reassigned at any time.
    /// </summary>
    public class SImplantData
    {
        public SImplantData(UInt32 uiConnectionId, String sTypeName)
        {
            m_uiConnectionId = uiConnectionId;
            m_sTypeName = sTypeName;
        }

        public UInt32 m_uiConnectionId;
        public String m_sTypeName;
    }
}
