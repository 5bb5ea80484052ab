// Stand-in for the native CAM engine's blank database (native half of SiCAMManagedApiBlankDB, not available here):
// the native processing-mode enum, and SiCAMBlankDataBase answering each query by id from the records given to it.
using System.Collections.Generic;

namespace BlankDB
{
    public enum SiEProcessingMode
    {
        ePM_Grinding,
        ePM_Milling,
        ePM_SrigLaser
    }
}

namespace BlankDBWrapper
{
    /// <summary>
    /// One row of the blank table; a row is keyed by the id the query takes (material id or blank id).
    /// </summary>
    public class SiCAMBlankRecord
    {
        public uint MaterialClassID;
        public BlankDB.SiEProcessingMode ProcessingMode;
        public float DefaultBlowFactor;
        public bool ScrewChannelCompatibleMaterial;
        public bool PreformBlank;
        public bool TiBaseBlank;
        public bool ClassicIntegralBlank;
        public bool ComplexLayeredBlank;
        public bool AbutmentCompatibleBlank;
        public bool BlowFactorEnabled;
        public bool HasBlowFactor;
        public bool HasDiscShape;
    }

    public static class SiCAMBlankDataBase
    {
        /// <summary>
        /// The table the engine loads; an id that is not in it throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<uint, SiCAMBlankRecord> Blanks = new Dictionary<uint, SiCAMBlankRecord>();

        public static uint getMaterialClassID(uint id) { return Blanks[id].MaterialClassID; }
        public static BlankDB.SiEProcessingMode getProcessingMode(uint id) { return Blanks[id].ProcessingMode; }
        public static float getDefaultBlowFactor(uint id) { return Blanks[id].DefaultBlowFactor; }
        public static bool isScrewChannelCompatibleMaterial(uint id) { return Blanks[id].ScrewChannelCompatibleMaterial; }
        public static bool IsPreformBlank(uint id) { return Blanks[id].PreformBlank; }
        public static bool IsTiBaseBlank(uint id) { return Blanks[id].TiBaseBlank; }
        public static bool IsClassicIntegralBlank(uint id) { return Blanks[id].ClassicIntegralBlank; }
        public static bool IsComplexLayeredBlank(uint id) { return Blanks[id].ComplexLayeredBlank; }
        public static bool IsAbutmentCompatibleBlank(uint id) { return Blanks[id].AbutmentCompatibleBlank; }
        public static bool IsBlowFactorEnabled(uint id) { return Blanks[id].BlowFactorEnabled; }
        public static bool HasBlowFactor(uint id) { return Blanks[id].HasBlowFactor; }
        public static bool HasDiscShape(uint id) { return Blanks[id].HasDiscShape; }
    }
}
