/*
 * Opens a local CodeMeter subsystem handle once in the constructor and uses it for every query
 * about attached containers and their license entries, then releases it in Dispose. Callers get an
 * instance through Create, typed as ICmReader. If the access call returns null, construction logs
 * the error and throws CmReaderInitializationException. Serial queries enumerate boxes across all
 * ports. License queries read box contents, either all entries or those filtered by firm code, and
 * map each CmBoxEntry2 into a LicenseEntry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CodeMeter;
using Evvovik.Connect.Logging.Frontend.Library;
using Evvovik.Connect.Logging.Interfaces;

namespace Evvovik.DentalPortal.Common.Tools.WibuCodeMeterReader
{
  /// <summary>
  /// Thrown by the CmReader constructor when no subsystem handle can be obtained; its constructors
  /// only forward to Exception.
  /// </summary>
  [Serializable]
  public class CmReaderInitializationException : Exception
  {
    public CmReaderInitializationException()
    {
    }

    public CmReaderInitializationException(string message) : base(message)
    {
    }

    public CmReaderInitializationException(string message, Exception innerException) : base(message, innerException)
    {
    }
  }

  public class CmReader : IDisposable, ICmReader
  {
    /// <summary>
    /// Makes CmRelease run at most once, even when Dispose is called repeatedly.
    /// </summary>
    private bool _alreadyDisposed;
    private readonly Api cm;
    private readonly CmAccess cmAccess;
    /// <summary>
    /// Handle returned by CmAccess; every query in the class shares it, and Dispose(true) releases
    /// it.
    /// </summary>
    private readonly HCMSysEntry hcmse;
    private static readonly IClassLogger Log = LoggerFactory.GetClassLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Releases the handle only when isDisposing is true, but marks the instance disposed in both
    /// cases.
    /// </summary>
    protected virtual void Dispose(bool isDisposing)
    {
      if (this._alreadyDisposed)
        return;
      if (isDisposing)
        this.cm.CmRelease(this.hcmse);
      this._alreadyDisposed = true;
    }

    /// <summary>
    /// Internal, so instances come from Create. A null handle is logged with the API's last error
    /// text and turned into an exception, so any constructed reader holds a handle.
    /// </summary>
    internal CmReader()
    {
      this.cm = new Api();
      this.cmAccess = new CmAccess()
      {
        Ctrl = CmAccess.Option.SubSystem
      };
      this.hcmse = this.cm.CmAccess(CmAccessOption.Local, this.cmAccess);
      if (this.hcmse == null)
      {
        var message = "CmReader initialization failed: " + this.cm.CmGetLastErrorText();
        Log.Log.Error(message);
        throw new CmReaderInitializationException(message);
      }
    }

    public static ICmReader Create()
    {
      return new CmReader();
    }

    /// <summary>
    /// Returns the box count; when no box is found, it logs an error with the last API error text
    /// and returns 0.
    /// </summary>
    internal int GetNumberOfDongles()
    {
      var cmBoxes = GetCmBoxes();
      if (cmBoxes.Any()) return cmBoxes.Length;
      Log.Log.Error("No cm container have been found. " + this.cm.CmGetLastErrorText());
      return 0;
    }

    internal CmBoxInfo[] GetCmBoxes()
    {
      return this.cm.CmGetBoxes(this.hcmse, CmGetBoxesOption.AllPorts);
    }

    internal List<CmBoxEntry2> GetBoxInfos(CmBoxInfo boxInfo, uint firmCode)
    {
      return cm.CmGetBoxContents2(this.hcmse, CmGetBoxContentsOption.Box, 0, boxInfo).ToList();
    }

    internal List<CmBoxEntry2> GetAllBoxInfos()
    {
      return cm.CmGetBoxContents2(this.hcmse, CmGetBoxContentsOption.AllEntries, 0, null).ToList();
    }

    internal List<CmBoxEntry2> GetAllInfosForFirmCode(uint firmCode)
    {
      return cm.CmGetBoxContents2(this.hcmse, CmGetBoxContentsOption.FirmItem, firmCode, null).ToList();
    }

    /// <summary>
    /// Serials are formatted with the invariant culture, so the current locale does not change the
    /// digits.
    /// </summary>
    public IEnumerable<string> GetSerialsOfDongles()
    {
      var cmBoxes = GetCmBoxes();
      return cmBoxes.Select(x => x.SerialNumber.ToString(System.Globalization.CultureInfo.InvariantCulture));
    }

    public IEnumerable<LicenseEntry> GetAllLicenseEntries()
    {
      return GetAllBoxInfos().Select(toLicenseEntry);
    }

    public IEnumerable<LicenseEntry> GetLicenseEntriesForFirmCode(uint firmCode)
    {
      return GetAllInfosForFirmCode(firmCode).Select(toLicenseEntry);
    }

    /// <summary>
    /// Reads each box's entries separately and adds that box's serial once if any entry's product
    /// code, as text, equals productCode exactly; for example, "012" never matches 12.
    /// </summary>
    public IEnumerable<string> GetSerialsForProductCode(string productCode)
    {
      var cmBoxes = GetCmBoxes();
      var retVal = new List<string>();
      foreach (var cmBox in cmBoxes)
      {
        var info = this.cm.CmGetBoxContents2(this.hcmse, CmGetBoxContentsOption.AllEntries, 0, cmBox);
        if (info.Any(l => l.ProductCode.ToString() == productCode))
        {
          retVal.Add(cmBox.SerialNumber.ToString());
        }
      }
      return retVal;
    }

    /// <summary>
    /// Copies the entry's fields; ActivationTime and ExpirationTime become DateTime values through
    /// GetDateTime.
    /// </summary>
    private static LicenseEntry toLicenseEntry(CmBoxEntry2 info)
    {
      return new LicenseEntry
      {
        ProductCode = info.ProductCode.ToString(System.Globalization.CultureInfo.InvariantCulture),
        ActivationDate = info.ActivationTime.GetDateTime(),
        ExpirationDate = info.ExpirationTime.GetDateTime(),
        FeatureMap = info.FeatureMap.ToString(System.Globalization.CultureInfo.InvariantCulture),
        UnitCounter = info.UnitCounter,
        ProductItemRef = info.ProductItemRef
      };
    }
  }
}
