/*
 * Defines what callers see of the reader: ICmReader returns dongle serials and license entries,
 * and LicenseEntry holds one entry's values with a single-line text form.
 */
using System.Collections.Generic;

namespace Evvovik.DentalPortal.Common.Tools.WibuCodeMeterReader
{
  public class LicenseEntry
  {
    public string ProductCode { get; internal set; }
    public System.DateTime ActivationDate { get; internal set; }
    public System.DateTime ExpirationDate { get; set; }
    public string FeatureMap { get; internal set; }
    public int FirmCode { get; internal set; }
    public long UnitCounter { get; internal set; }
    public int ProductItemRef { get; internal set; }

    /// <summary>
    /// Writes all seven properties on one line in declaration order; the dates use the current
    /// culture's default format.
    /// </summary>
    public override string ToString()
    {
      return string.Format("ProductCode: {0}, ActivationDate: {1}, ExpirationDate: {2}, FeatureMap: {3}, FirmCode: {4}, UnitCounter: {5}, ProductItemRef: {6}", ProductCode, ActivationDate, ExpirationDate, FeatureMap, FirmCode, UnitCounter, ProductItemRef);
    }
  }

  public interface ICmReader
  {
    IEnumerable<string> GetSerialsOfDongles();
    IEnumerable<LicenseEntry> GetAllLicenseEntries();
    IEnumerable<LicenseEntry> GetLicenseEntriesForFirmCode(uint firmCode);
    IEnumerable<string> GetSerialsForProductCode(string productCode);
  }
}
