/*
 * Backs the first-start dialog as a WPF view model. It offers language and region lists, agreement
 * check boxes, a choice of older version, and four data folders that each have a reset button. The
 * constructor runs InitInstance, which loads versions and languages, selects a language, builds
 * the localized region list and fills default folders. It then shrinks the main window to fit the
 * workspace and listens for culture changes. Property-changed callbacks push the chosen language
 * and region to SiCConfigurationManagerBase.Instance. Folder callbacks compare each folder with
 * its stored default to show or hide its reset button, and ResetPathCommand restores a stored
 * default.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows;

using SiControls.Commands;
using SiControls.Helpers;
using SiControls.Manager;

namespace SiConfiguration
{
  /// <summary>
  /// Defines view model class of SiCDialogFirstStart.
  /// </summary>
  public class SiCDialogFirstStartViewModel : DependencyObject
  {
    /// <summary>
    /// Stored default per folder, filled by SetDefaultPaths or by the folder callbacks;
    /// DoResetPathCommand copies these back into the matching folder property, and the callbacks
    /// compare against them to decide reset-button visibility.
    /// </summary>
    private string _defaultPatientFolder;
    private string _defaultCamFolder;
    private string _defaultCommonDataFolder;
    private string _defaultCamArchiveFolder;
    /// <summary>
    /// While true, the folder callbacks no longer adopt a folder's previous value as its default;
    /// SetDefaultPaths clears it during its assignments and sets it to true at the end, so it stays
    /// false only until the first SetDefaultPaths call completes.
    /// </summary>
    private bool _hasDefaultPaths;

    /// <summary>
    /// Index of the dialog page currently shown; starts at 0 and is only read and written through
    /// bindings here.
    /// </summary>
    public static readonly DependencyProperty ActiveStepProperty = DependencyProperty.Register("ActiveStep", typeof(int), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(0));
    public int ActiveStep
    {
      get { return (int)GetValue(ActiveStepProperty); }
      set { SetValue(ActiveStepProperty, value); }
    }

    public static readonly DependencyProperty IsEulaCheckedProperty = DependencyProperty.Register("IsEulaChecked", typeof(bool), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(false));
    public bool IsEulaChecked
    {
      get { return (bool)GetValue(IsEulaCheckedProperty); }
      set { SetValue(IsEulaCheckedProperty, value); }
    }

    public static readonly DependencyProperty IsParticipationCheckedProperty = DependencyProperty.Register("IsParticipationChecked", typeof(bool), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(false));
    public bool IsParticipationChecked
    {
      get { return (bool)GetValue(IsParticipationCheckedProperty); }
      set { SetValue(IsParticipationCheckedProperty, value); }
    }

    public static readonly DependencyProperty IsDisclaimerCheckedProperty = DependencyProperty.Register("IsDisclaimerChecked", typeof(bool), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(false));
    public bool IsDisclaimerChecked
    {
      get { return (bool)GetValue(IsDisclaimerCheckedProperty); }
      set { SetValue(IsDisclaimerCheckedProperty, value); }
    }

    /// <summary>
    /// Filled once in InitInstance with one entry per available culture, ordered by native name;
    /// the language and region callbacks act only when SelectedLanguage is contained in this
    /// collection.
    /// </summary>
    public static readonly DependencyProperty LanguagesProperty = DependencyProperty.Register("Languages", typeof(ObservableCollection<SiCConfigLanguageInfoViewModel>), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(null));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Liste mit Sprachen")]
    public ObservableCollection<SiCConfigLanguageInfoViewModel> Languages
    {
      get { return (ObservableCollection<SiCConfigLanguageInfoViewModel>)GetValue(LanguagesProperty); }
      set { SetValue(LanguagesProperty, value); }
    }

    public static readonly DependencyProperty SelectedLanguageProperty = DependencyProperty.Register("SelectedLanguage", typeof(SiCConfigLanguageInfoViewModel), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(null, OnSelectedLanguagePropertyChanged));
    /// <summary>
    /// Pushes the newly selected language to the configuration manager as the UI culture; a
    /// selection that is null or not among Languages is ignored. The region list is rebuilt
    /// separately in OnCultureChanged when SiCLanguageManager raises CultureChanged.
    /// </summary>
    private static void OnSelectedLanguagePropertyChanged(object sender , DependencyPropertyChangedEventArgs e)
    {
      SiCDialogFirstStartViewModel sicDialogVM = sender as SiCDialogFirstStartViewModel;

      if (sicDialogVM != null && sicDialogVM.Languages.Contains(sicDialogVM.SelectedLanguage))
      {
        SiCConfigurationManagerBase.Instance.SetCulture(sicDialogVM.SelectedLanguage.Language);
      } // if
    } // OnSelectedLanguagePropertyChanged

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Gewählte Sprache")]
    public SiCConfigLanguageInfoViewModel SelectedLanguage
    {
      get { return (SiCConfigLanguageInfoViewModel)GetValue(SelectedLanguageProperty); }
      // SetCurrentValue changes the value without replacing a binding or local value that is
      // already set on the property, so a two-way binding from the view keeps working after code
      // assigns a language.
      set { SetCurrentValue(SelectedLanguageProperty, value); }
    }

    /// <summary>
    /// Localized region names for the current language, sorted, rebuilt by ResetRegionList; the
    /// "Default" entry of SiCRegionCollection is never included.
    /// </summary>
    public static readonly DependencyProperty RegionsProperty = DependencyProperty.Register("Regions", typeof(List<String>), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(null));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Liste mit Regionen")]
    public List<String> Regions
    {
      get { return (List<String>)GetValue(RegionsProperty); }
      set { SetValue(RegionsProperty, value); }
    }

    public static readonly DependencyProperty SelectedRegionProperty = DependencyProperty.Register("SelectedRegion", typeof(String), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(null, OnSelectedRegionPropertyChanged));

    /// <summary>
    /// Fallback culture name used by InitInstance when the current culture is not one of the
    /// available languages.
    /// </summary>
    private static readonly string _startLanguage = "en-US";

    /// <summary>
    /// Maps the selected display name back to a region element and stores its numeric code. Nothing
    /// happens for a null value or a name not found in Regions. The lookup uses the same
    /// language-specific name field that ResetRegionList used to build the list, so both switches
    /// must stay in step.
    /// </summary>
    private static void OnSelectedRegionPropertyChanged(object sender , DependencyPropertyChangedEventArgs e)
    {
      SiCDialogFirstStartViewModel sicDialogVM = sender as SiCDialogFirstStartViewModel;

      if (e.NewValue != null && sicDialogVM != null && sicDialogVM.Regions != null)
      {
        if (sicDialogVM.Regions.Contains(e.NewValue?.ToString()))
        {
          string selectedRegion = e.NewValue.ToString();
          SiCRegionElement region = null;

          // When the selected language is not in Languages, region stays null and the region is
          // reported as not selected.
          if (sicDialogVM.Languages.Contains(sicDialogVM.SelectedLanguage))
          {
            switch (sicDialogVM.SelectedLanguage.Language)
            {
              case "de-DE":
                region = SiCRegionCollection.List.FirstOrDefault(r => r.DeDEName == selectedRegion);
                break;
              case "en-GB":
                region = SiCRegionCollection.List.FirstOrDefault(r => r.EnGBName == selectedRegion);
                break;
              case "es-ES":
                region = SiCRegionCollection.List.FirstOrDefault(r => r.EsESName == selectedRegion);
                break;
              case "fr-FR":
                region = SiCRegionCollection.List.FirstOrDefault(r => r.FrFRName == selectedRegion);
                break;
              case "it-IT":
                region = SiCRegionCollection.List.FirstOrDefault(r => r.ItITName == selectedRegion);
                break;
              // Every language outside the five listed cases, e.g. "en-US" or "nl-NL", shows and
              // matches by the en-US name.
              default:
                region = SiCRegionCollection.List.FirstOrDefault(r => r.EnUSName == selectedRegion);
                break;
            } // switch
          } // if

          // A found region marks the dialog as having a region and stores its numeric code; an
          // unknown name clears the selection flag without touching the stored region.
          if (region != null)
          {
            sicDialogVM.IsRegionSelected = true;
            SiCConfigurationManagerBase.Instance.SetRegion(region.NumericCodeInt());
          }
          else
          {
            sicDialogVM.IsRegionSelected = false;
          }
        }
      }
    }

    /// <summary>
    /// Set by the region callback; the first assignment also sets the static init flag that lets
    /// ResetRegionList restore SelectedRegion after a language change.
    /// </summary>
    public static readonly DependencyProperty IsRegionSelectedProperty = DependencyProperty.Register("IsRegionSelected", typeof(bool), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(false));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Gibt an ob eine Region ausgewählt wurde")]
    public bool IsRegionSelected
    {
      get { return (bool)GetValue(IsRegionSelectedProperty); }
      set
      {
        // The flag is raised on every assignment, including false, so after any region lookup
        // later language changes re-select the stored region by its new localized name.
        _regionSelectedInitFlag = true;
        SetValue(IsRegionSelectedProperty, value); 
      }
    }
    /// <summary>
    /// Static, so it is shared by all instances in the process: once any instance has assigned
    /// IsRegionSelected, ResetRegionList in every instance may restore SelectedRegion.
    /// </summary>
    private static bool _regionSelectedInitFlag = false;

    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Gewählte Region")]
    public String SelectedRegion
    {
      get { return (String)GetValue(SelectedRegionProperty); }
      set { SetValue(SelectedRegionProperty, value); }
    }

    #region Control parameters settings

    /// <summary>
    /// Older installations the user can pick from; in the lab-stack case InitInstance keeps only
    /// versions whose major number is at least 21.
    /// </summary>
    public static readonly DependencyProperty OlderVersionsProperty = DependencyProperty.Register("OlderVersions", typeof(ObservableCollection<String>), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(null));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Liste mit den Alten Software-Versionen")]
    public ObservableCollection<string> OlderVersions
    {
      get { return (ObservableCollection<string>)GetValue(OlderVersionsProperty); }
      set { SetValue(OlderVersionsProperty, value); }
    }

    /// <summary>
    /// Hidden while parameter transfer is checked, via OnIsParametersTransferCheckedChanged.
    /// </summary>
    public static readonly DependencyProperty PathSelectorVisibilityProperty = DependencyProperty.Register("PathSelectorVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(Visibility.Visible));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Sichtbarkeit des PathSelector-Tabs")]
    public Visibility PathSelectorVisibility
    {
      get { return (Visibility)GetValue(PathSelectorVisibilityProperty); }
      set { SetValue(PathSelectorVisibilityProperty, value); }
    }

    /// <summary>
    /// Defaults to string.Empty, so the callback's OldValue is an empty string rather than null on
    /// the first assignment.
    /// </summary>
    public static readonly DependencyProperty PatientFolderProperty = DependencyProperty.Register("PatientFolder", typeof(string), typeof(SiCDialogFirstStartViewModel), 
      new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(PatientFolderPropertyChanged)));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Ordner für Patientendaten")]
    public string PatientFolder
    {
      get { return (string)GetValue(PatientFolderProperty); }
      set { SetValue(PatientFolderProperty, value); }
    }

    /// <summary>
    /// Decides whether the reset button for the patient folder shows. Example: SetDefaultPaths
    /// stores "C:\Data" as default and then assigns it; the old value is empty, the default equals
    /// the value, so the button collapses. A later user entry "D:\X" makes default and value
    /// differ, so the button becomes visible; resetting to "C:\Data" collapses it again.
    /// </summary>
    private static void PatientFolderPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      SiCDialogFirstStartViewModel vm = sender as SiCDialogFirstStartViewModel;

      // check, if the new value is different from the new one
      if (vm != null && args.OldValue != null)
      {
        string s = args.OldValue as string;
        // Before defaults have been set, a non-empty previous value becomes the default, so the
        // first value the folder held is what the reset button restores.
        if (!string.IsNullOrEmpty(s) && !vm._hasDefaultPaths
              && vm._defaultPatientFolder != vm.PatientFolder)
        {
          vm._defaultPatientFolder = s;
        } // if

        // The button is visible only when a non-empty default exists and the current value differs
        // from it by exact, case-sensitive string comparison.
        if (!string.IsNullOrEmpty(vm._defaultPatientFolder)
              && vm._defaultPatientFolder != vm.PatientFolder)
        {
          vm.ResetPatientFolderButtonVisibility = Visibility.Visible;
        }
        else
        {
          vm.ResetPatientFolderButtonVisibility = Visibility.Collapsed;
        } // else
      } // if
    } // PatientFolderPropertyChanged

    /// <summary>
    /// Set in the constructor: collapsed only in the lab-stack configuration.
    /// </summary>
    public static readonly DependencyProperty PatientFolderVisibilityProperty = DependencyProperty.Register("PatientFolderVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Sichtbarkeit des PatientFolder")]
    public Visibility PatientFolderVisibility
    {
      get { return (Visibility)GetValue(PatientFolderVisibilityProperty); }
      set { SetValue(PatientFolderVisibilityProperty, value); }
    }

    public static readonly DependencyProperty ResetPatientFolderButtonVisibilityProperty = DependencyProperty.Register("ResetPatientFolderButtonVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Steuert die Sichtbarkeits des ResetPatientFolder-Buttons")]
    public Visibility ResetPatientFolderButtonVisibility
    {
      get { return (Visibility)GetValue(ResetPatientFolderButtonVisibilityProperty); }
      set { SetValue(ResetPatientFolderButtonVisibilityProperty, value); }
    }

    /// <summary>
    /// Same default-and-reset scheme as PatientFolder, with its own stored default and button
    /// visibility.
    /// </summary>
    public static readonly DependencyProperty CamFolderProperty = DependencyProperty.Register("CamFolder", typeof(string), typeof(SiCDialogFirstStartViewModel), 
      new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(CamFolderPropertyChanged)));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("CamFolder")]
    public string CamFolder
    {
      get { return (string)GetValue(CamFolderProperty); }
      set { SetValue(CamFolderProperty, value); }
    }

    /// <summary>
    /// Mirrors PatientFolderPropertyChanged for the CAM folder: adopts the previous value as
    /// default before defaults are set, then shows the reset button only when value and non-empty
    /// default differ.
    /// </summary>
    private static void CamFolderPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      SiCDialogFirstStartViewModel vm = sender as SiCDialogFirstStartViewModel;

      // check, if the new value is different from the new one
      if (vm != null && args.OldValue != null)
      {
        string s = args.OldValue as string;
        if (!string.IsNullOrEmpty(s) && !vm._hasDefaultPaths
              && vm._defaultCamFolder != vm.CamFolder)
        {
          vm._defaultCamFolder = s;
        } // if

        if (!string.IsNullOrEmpty(vm._defaultCamFolder)
              && vm._defaultCamFolder != vm.CamFolder)
        {
          vm.ResetCAMFolderButtonVisibility = Visibility.Visible;
        }
        else
        {
          vm.ResetCAMFolderButtonVisibility = Visibility.Collapsed;
        } // else
      } // if
    } // CamFolderPropertyChanged

    /// <summary>
    /// Visible when any one of IsInLab, IsInLabStack or IsCerec is set, as assigned in the
    /// constructor.
    /// </summary>
    public static readonly DependencyProperty CamFolderVisibilityProperty = DependencyProperty.Register("CamFolderVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Sichtbarkeit des CamFolder")]
    public Visibility CamFolderVisibility
    {
      get { return (Visibility)GetValue(CamFolderVisibilityProperty); }
      set { SetValue(CamFolderVisibilityProperty, value); }
    }

    public static readonly DependencyProperty ResetCAMFolderButtonVisibilityProperty = DependencyProperty.Register("ResetCAMFolderButtonVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Steuert die Sichtbarkeits des ResetCAMFolder-Buttons")]
    public Visibility ResetCAMFolderButtonVisibility
    {
      get { return (Visibility)GetValue(ResetCAMFolderButtonVisibilityProperty); }
      set { SetValue(ResetCAMFolderButtonVisibilityProperty, value); }
    }

    /// <summary>
    /// Only shown in the lab-stack configuration; it is the fourth SetDefaultPaths argument, not
    /// the third.
    /// </summary>
    public static readonly DependencyProperty CamArchiveFolderProperty = DependencyProperty.Register("CamArchiveFolder", typeof(string), typeof(SiCDialogFirstStartViewModel), 
      new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(CamArchiveFolderPropertyChanged)));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("CamArchiveFolder")]
    public string CamArchiveFolder
    {
      get { return (string)GetValue(CamArchiveFolderProperty); }
      set { SetValue(CamArchiveFolderProperty, value); }
    }

    /// <summary>
    /// Mirrors PatientFolderPropertyChanged for the CAM archive folder and its reset button.
    /// </summary>
    private static void CamArchiveFolderPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      SiCDialogFirstStartViewModel vm = sender as SiCDialogFirstStartViewModel;

      // check, if the new value is different from the new one
      if (vm != null && args.OldValue != null)
      {
        string s = args.OldValue as string;
        if (!string.IsNullOrEmpty(s) && !vm._hasDefaultPaths
              && vm._defaultCamArchiveFolder != vm.CamArchiveFolder)
        {
          vm._defaultCamArchiveFolder = s;
        } // if

        if (!string.IsNullOrEmpty(vm._defaultCamArchiveFolder)
              && vm._defaultCamArchiveFolder != vm.CamArchiveFolder)
        {
          vm.ResetCAMArchiveFolderButtonVisibility = Visibility.Visible;
        }
        else
        {
          vm.ResetCAMArchiveFolderButtonVisibility = Visibility.Collapsed;
        } // else
      } // if
    } // CamArchiveFolderPropertyChanged

    public static readonly DependencyProperty CamArchiveFolderVisibilityProperty = DependencyProperty.Register("CamArchiveFolderVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Sichtbarkeit des CamArchiveFolder")]
    public Visibility CamArchiveFolderVisibility
    {
      get { return (Visibility)GetValue(CamArchiveFolderVisibilityProperty); }
      set { SetValue(CamArchiveFolderVisibilityProperty, value); }
    }

    public static readonly DependencyProperty ResetCAMArchiveFolderButtonVisibilityProperty = DependencyProperty.Register("ResetCAMArchiveFolderButtonVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Steuert die Sichtbarkeits des ResetCAMArchiveFolder-Buttons")]
    public Visibility ResetCAMArchiveFolderButtonVisibility
    {
      get { return (Visibility)GetValue(ResetCAMArchiveFolderButtonVisibilityProperty); }
      set { SetValue(ResetCAMArchiveFolderButtonVisibilityProperty, value); }
    }

    /// <summary>
    /// Same scheme as the other folders; in the lab configuration InitInstance overwrites its
    /// default with a folder under the common application data directory.
    /// </summary>
    public static readonly DependencyProperty CommonDataFolderProperty = DependencyProperty.Register("CommonDataFolder", typeof(string), typeof(SiCDialogFirstStartViewModel), 
      new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(CommonDataFolderPropertyChanged)));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("CommonDataFolder")]
    public string CommonDataFolder
    {
      get { return (string)GetValue(CommonDataFolderProperty); }
      set { SetValue(CommonDataFolderProperty, value); }
    }

    /// <summary>
    /// Mirrors PatientFolderPropertyChanged for the common data folder and its reset button.
    /// </summary>
    private static void CommonDataFolderPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
      SiCDialogFirstStartViewModel vm = sender as SiCDialogFirstStartViewModel;

      // check, if the new value is different from the new one
      if (vm != null && args.OldValue != null)
      {
        string s = args.OldValue as string;
        if (!string.IsNullOrEmpty(s) && !vm._hasDefaultPaths
              && vm._defaultCommonDataFolder != vm.CommonDataFolder)
        {
          vm._defaultCommonDataFolder = s;
        } // if

        if (!string.IsNullOrEmpty(vm._defaultCommonDataFolder)
              && vm._defaultCommonDataFolder != vm.CommonDataFolder)
        {
          vm.ResetCommonDataFolderButtonVisibility = Visibility.Visible;
        }
        else
        {
          vm.ResetCommonDataFolderButtonVisibility = Visibility.Collapsed;
        } // else
      } // if
    } // CommonDataFolderPropertyChanged
    
    public static readonly DependencyProperty CommonDataFolderVisibilityProperty = DependencyProperty.Register("CommonDataFolderVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Sichtbarkeit des CommonDataFolder")]
    public Visibility CommonDataFolderVisibility
    {
      get { return (Visibility)GetValue(CommonDataFolderVisibilityProperty); }
      set { SetValue(CommonDataFolderVisibilityProperty, value); }
    }

    public static readonly DependencyProperty ResetCommonDataFolderButtonVisibilityProperty = DependencyProperty.Register("ResetCommonDataFolderButtonVisibility", typeof(Visibility), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(Visibility.Collapsed));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Steuert die Sichtbarkeits des ResetCommonDataFolder-Buttons")]
    public Visibility ResetCommonDataFolderButtonVisibility
    {
      get { return (Visibility)GetValue(ResetCommonDataFolderButtonVisibilityProperty); }
      set { SetValue(ResetCommonDataFolderButtonVisibilityProperty, value); }
    }

    /// <summary>
    /// Preselected by InitInstance to the first entry of OlderVersions when that list is not empty;
    /// otherwise it stays null.
    /// </summary>
    public static readonly DependencyProperty SelectedOlderVersionProperty = DependencyProperty.Register("SelectedOlderVersion", typeof(string), typeof(SiCDialogFirstStartViewModel), new FrameworkPropertyMetadata(null));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Die selektierte alte Version")]
    public string SelectedOlderVersion
    {
      get { return (string)GetValue(SelectedOlderVersionProperty); }
      set { SetValue(SelectedOlderVersionProperty, value); }
    }

    #endregion

    public static readonly DependencyProperty IsParametersTransferCheckedProperty = DependencyProperty.Register("IsParametersTransferChecked", typeof(bool), typeof(SiCDialogFirstStartViewModel),
      new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsParametersTransferCheckedChanged)));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Auswahl der ParameterTransfer-Checkbox")]
    public bool IsParametersTransferChecked
    {
      get { return (bool)GetValue(IsParametersTransferCheckedProperty); }
      set { SetValue(IsParametersTransferCheckedProperty, value); }
    }
    /// <summary>
    /// Taking parameters over from an older version hides the path selector, and unchecking shows
    /// it again; the new value is read back through the property rather than from e.NewValue.
    /// </summary>
    private static void OnIsParametersTransferCheckedChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      SiCDialogFirstStartViewModel sicDialogVM = sender as SiCDialogFirstStartViewModel;

      if (sicDialogVM != null)
      {
        sicDialogVM.PathSelectorVisibility = sicDialogVM.IsParametersTransferChecked ? Visibility.Collapsed : Visibility.Visible;
      } // if
    } // OnIsParametersTransferCheckedChanged

    /// <summary>
    /// Created on first access and reused afterwards, so bindings always get the same command
    /// instance.
    /// </summary>
    private SiCRelayCommand _resetPathCommand = null;
    public SiCRelayCommand ResetPathCommand
    {
      get
      {
        if (_resetPathCommand == null)
        {
          _resetPathCommand = new SiCRelayCommand(DoResetPathCommand);
        } // if

        return _resetPathCommand;
      }   // get
    }

    /// <summary>
    /// The command parameter selects the folder: "0" patient, "1" CAM, "2" CAM archive, "3" common
    /// data. Any other string, or a non-string parameter, does nothing. Assigning the stored
    /// default runs the folder callback, which then collapses that reset button.
    /// </summary>
    private void DoResetPathCommand(object obj)
    {
      string sData = obj as string;

      switch (sData)
      {
        case "0":
          PatientFolder = _defaultPatientFolder;
          break;
        case "1":
          CamFolder = _defaultCamFolder;
          break;
        case "2":
          CamArchiveFolder = _defaultCamArchiveFolder;
          break;
        case "3":
          CommonDataFolder = _defaultCommonDataFolder;
          break;
      } // switch
    } // DoResetPathCommand

    /// <summary>
    /// Reset to false by calculateMaxWindowSize when the main window was taller than the workspace
    /// allows; otherwise it keeps its default of true.
    /// </summary>
    public static readonly DependencyProperty SufficientHeightProperty = DependencyProperty.Register("SufficientHeight", typeof(bool), typeof(SiCFirstStartDialogWindow), new FrameworkPropertyMetadata(true));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Do we have enought height for the fullsize Window?")]
    public bool SufficientHeight
    {
      get { return (bool)GetValue(SufficientHeightProperty); }
      set { SetValue(SufficientHeightProperty, value); }
    }

    /// <summary>
    /// Reset to false by calculateMaxWindowSize when the main window was wider than the workspace
    /// allows.
    /// </summary>
    public static readonly DependencyProperty SufficientWidthProperty = DependencyProperty.Register("SufficientWidth", typeof(bool), typeof(SiCFirstStartDialogWindow), new FrameworkPropertyMetadata(true));
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Category("Evvovik")]
    [System.ComponentModel.Description("Do ew have enought width for the fullsize Window?")]
    public bool SufficientWidth
    {
      get { return (bool)GetValue(SufficientWidthProperty); }
      set { SetValue(SufficientWidthProperty, value); }
    }

    #region Constructor

    /// <summary>
    /// InitInstance runs first so the language, region and folder properties exist before the
    /// culture handler is attached; the folder visibilities are set last from the configuration
    /// manager flags.
    /// </summary>
    public SiCDialogFirstStartViewModel()
    {
      // initialize view model
      InitInstance();

      // check, if current window size is to big
      calculateMaxWindowSize();

      // listen to culture info changes
      SiCLanguageManager.CultureChanged += OnCultureChanged;

      // Folder rows by configuration: lab-stack shows patient hidden and CAM, CAM archive and
      // common data visible; lab or the IsCerec case shows patient and CAM only; none of the three
      // flags shows the patient folder alone.
      SiCConfigurationManagerBase cfgmgr = SiCConfigurationManagerBase.Instance;
      PatientFolderVisibility = cfgmgr.IsInLabStack ? Visibility.Collapsed : Visibility.Visible;
      CamFolderVisibility = cfgmgr.IsInLab || cfgmgr.IsInLabStack || cfgmgr.IsCerec ? Visibility.Visible : Visibility.Collapsed;
      CamArchiveFolderVisibility = cfgmgr.IsInLabStack ? Visibility.Visible : Visibility.Collapsed;
      CommonDataFolderVisibility = cfgmgr.IsInLabStack ? Visibility.Visible : Visibility.Collapsed;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Shrinks the application's main window so it fits inside the workspace with a margin, and
    /// records in SufficientHeight or SufficientWidth that the full size did not fit. It does
    /// nothing when there is no main window or when both DPI factors are exactly 1.0.
    /// </summary>
    private void calculateMaxWindowSize()
    {
      Window currentWindow = System.Windows.Application.Current?.MainWindow;
      if (currentWindow != null)
      {
        Size dpiFactors = SiCWin32Helper.CalculateDpiFactors();
        if (dpiFactors.Width != 1.0 || dpiFactors.Height != 1.0)
        {
          Rect availableSize = SiCWin32Helper.GetWorkspaceSizeFromWindowDeviceIndependent(System.Windows.Application.Current?.MainWindow);

          // Keeps 10 units free on each side. Example: a workspace of 1366 by 728 at top-left 0,0
          // gives a maximum of 1346 by 708 and a minimum position of 10,10.
          int currentMaxHeight = (int)availableSize.Height - 20;
          int currentMaxWidth = (int)availableSize.Width - 20;
          int currentPositionTop = (int)availableSize.Top + 10;
          int currentPositionLeft = (int)availableSize.Left + 10;

          // Example: an actual height of 800 exceeds 708, so the height becomes 708 and a window
          // top of 0 is moved down to 10; a window already lower than 10 keeps its top.
          if (currentWindow.ActualHeight > currentMaxHeight)
          {
            SufficientHeight = false;
            currentWindow.Height = currentMaxHeight;

            if (currentWindow.Top < currentPositionTop)
            {
              currentWindow.Top = currentPositionTop;
            }
          }

          // Width is handled the same way as height and independently of it, so either or both of
          // the sufficiency flags may end up false.
          if (currentWindow.ActualWidth > currentMaxWidth)
          {
            SufficientWidth = false;
            currentWindow.Width = currentMaxWidth;

            if (currentWindow.Left < currentPositionLeft)
            {
              currentWindow.Left = currentPositionLeft;
            }
          }
        }
      }
    }

    /// <summary>
    /// Fills the view model from configuration. Order matters: Languages must exist before
    /// SelectedLanguage is assigned, because the language callback checks membership.
    /// SelectedLanguage must be set before ResetRegionList. The second SetDefaultPaths call in the
    /// lab case overrides only the common data default, since null arguments are skipped.
    /// </summary>
    public void InitInstance()
    {
      ObservableCollection<string> oldVersions = new ObservableCollection<string>(SiCConfigurationManagerBase.Instance.GetOlderVersionsList());
      if (SiCConfigurationManagerBase.Instance.IsInLabStack)
      {
        // Reads the major number after the last space. Example: "Version 21.2" gives " 21.2",
        // split on '.' gives " 21", which int.Parse accepts with its leading space, and 21 >= 21
        // keeps the entry. The number must be followed by a dot or end the string.
        var foundVersions = oldVersions.Where(v => int.Parse(v.Substring(v.LastIndexOf(' ')).Split('.')[0]) >= 21).ToList();
        OlderVersions = new ObservableCollection<string>(foundVersions);
      }
      else
      {
        OlderVersions = oldVersions;
      }

      if (OlderVersions.Count > 0)
      {
        SelectedOlderVersion = OlderVersions[0];
      } // if

      // Fresh collections are assigned before languages are added, so AddLanguageInfo never sees a
      // null Languages.
      Languages = new ObservableCollection<SiCConfigLanguageInfoViewModel>();
      Regions = new List<String>();

      // get all available languages
      var availableLanguages = SiCLanguageManager.AvailabileCultures.OrderBy(o => o.NativeName)
        .Select(culture => new SiCConfigLanguageInfoViewModel { Language = culture.Name, LanguageNativeName = culture.NativeName }).ToList();

      // add all known languages to viewmodel
      foreach (SiCConfigLanguageInfoViewModel language in availableLanguages)
      {
        AddLanguageInfo(language);
      } // foreach

      // get the current language and assign it to the selecetd language
      var lang = Languages.Where(l => l.Language == SiCLanguageManager.CurrentCulture.Name).FirstOrDefault();
      // Falls back to "en-US" when the current culture is not offered; if that is missing too,
      // lang stays null and no region list is built here.
      if (lang == null)
      {
        lang = Languages.Where(l => l.Language == _startLanguage).FirstOrDefault();
      } // if

      // Assigning a listed language runs OnSelectedLanguagePropertyChanged, which passes the
      // culture to the configuration manager.
      SelectedLanguage = lang;

      // now reset the region list, based on current language
      if (SelectedLanguage != null)
        ResetRegionList(SelectedLanguage.Language);

      // Participation options
      bool started = SiCConfigurationManagerBase.Instance.IsInLabStack;
      // Reads the stored participation flag from the installation root section; the lab-stack flag
      // is passed along with the key.
      IsParticipationChecked  = SiCConfigurationManagerBase.Instance.GetConfigBool(SiEConfigScope.Installation, SiEConfigSection.Root, "ParticipateSoftwareImprovement", started, true);

      string openDriveLetter = SiCRegistryHelper.GetDataDriveLetter();

      // Without a configured data drive, the root of the system directory is used, e.g. "C:\" for
      // a system directory on drive C.
      if (string.IsNullOrEmpty(openDriveLetter))
      {
        openDriveLetter = Path.GetPathRoot(Environment.SystemDirectory);
      }

      if (!string.IsNullOrEmpty(openDriveLetter))
      {
        // Example with root "C:\": patient "C:\Data", CAM "C:\CAMdata", common data
        // "C:\CommonData", CAM archive "C:\CAMarchive"; arguments follow the SetDefaultPaths order
        // of patient, CAM, common data, archive.
        SetDefaultPaths(Path.Combine(openDriveLetter, "Data"), Path.Combine(openDriveLetter, "CAMdata"), Path.Combine(openDriveLetter, "CommonData"), Path.Combine(openDriveLetter, "CAMarchive"));
      }

      if (SiCConfigurationManagerBase.Instance.IsInLab)
      {
        SetDefaultPaths(null, null, Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                        + @"\Valtara Evvovik\CADCAM\CommonData", null);
      }
    } // InitInstance

    /// <summary>
    /// Single point where language entries are appended to Languages; InitInstance calls it once
    /// per available culture.
    /// </summary>
    private void AddLanguageInfo(SiCConfigLanguageInfoViewModel language)
    {
      Languages.Add(language);
    } // AddLanguageInfo

    /// <summary>
    /// Culture changed handling.
    /// </summary>
    /// //<param name="sender">Object causing event.</param>
    /// <param name="e">Event arguments with culture change data.</param>
    private void OnCultureChanged(object sender, CultureChangeEventArgs e)
    {
      // Rebuilds the region names for the new culture; ResetRegionList itself decides whether a
      // rebuild is needed.
      ResetRegionList(e.NewCultureInfo.Name);
    } // OnCultureChanged

    /// <summary>
    /// Get region name dependig on language
    /// </summary>
    private string getRegionName(SiCRegionElement element , string languageId)
    {
      string regionName = null;

      // The five language cases here must match _languagesWithOwnRegionNames and the switch in
      // OnSelectedRegionPropertyChanged; any other language id, including null, yields the en-US
      // name.
      switch (languageId)
      {
        case "de-DE":
          regionName = element.DeDEName;
          break;
        case "en-GB":
          regionName = element.EnGBName;
          break;
        case "es-ES":
          regionName = element.EsESName;
          break;
        case "fr-FR":
          regionName = element.FrFRName;
          break;
        case "it-IT":
          regionName = element.ItITName;
          break;
        default:
          regionName = element.EnUSName;
          break;
      } // switch

      return regionName;
    } // getRegionName

    /// <summary>
    /// Languages that have their own region-name field; all other languages share the en-US names,
    /// so switching between two of those keeps the list unchanged.
    /// </summary>
    private static readonly string[] _languagesWithOwnRegionNames = { "de-DE", "en-GB", "es-ES", "fr-FR", "it-IT" };
    /// <summary>
    /// Language id used for the last call of ResetRegionList; null until the first call, which
    /// therefore always rebuilds.
    /// </summary>
    private string _currentLanguage;
    /// <summary>
    /// Reset the region list to current language values
    /// </summary>
    private void ResetRegionList(string newLanguageId)
    {
      // Looks up the stored region by comparing its numeric code, as a decimal string, with the
      // configured region string; no match leaves currentRegion null and skips re-selection.
      SiCRegionElement currentRegion = SiCRegionCollection.List.FirstOrDefault(r => r.NumericCodeInt().ToString() == SiCConfigurationManagerBase.Instance.GetRegion());
      string currentRegionName = null;

      bool changeDone = false;
      // Rebuilds when either id is null, or when the language changes and the old or new one has
      // its own names. Example: "en-US" to "nl-NL" keeps the list, "en-US" to "de-DE" rebuilds,
      // and "de-DE" to "de-DE" keeps it.
      if ((newLanguageId == null) || (_currentLanguage == null)
            || ((newLanguageId != _currentLanguage)
            && (_languagesWithOwnRegionNames.Contains(_currentLanguage) || _languagesWithOwnRegionNames.Contains(newLanguageId)))
         )
      {
        changeDone = true;
        List<string> regionListNames = new List<string>();
        if (currentRegion != null)
        {
          currentRegionName = getRegionName(currentRegion, newLanguageId);
        }

        // build the list of supported region names of chosen language
        foreach (SiCRegionElement region in SiCRegionCollection.List)
        {
          // The entry whose en-US name is "Default" is left out of the list offered to the user.
          if (region.EnUSName != "Default")
          {
            // get the name and convert to list
            string regionName = getRegionName(region, newLanguageId);

            // add to list
            regionListNames.Add(regionName);
          } // if
        } // foreach

        // sort the name list
        Regions = regionListNames.OrderBy(s => s).ToList();
      }

      // Recorded even when no rebuild happened, so the next comparison starts from the language
      // just applied.
      _currentLanguage = newLanguageId;

      // Re-selects the stored region by its name in the new language only after a rebuild and once
      // the static init flag is set. Setting SelectedRegion runs the region callback, which stores
      // the same numeric code again.
      if (changeDone && (currentRegionName != null) && _regionSelectedInitFlag)
      {
        SelectedRegion = currentRegionName;
      }
    }

    /// <summary>
    /// Stores and applies default folders; a null or empty argument leaves that folder and its
    /// default untouched. Each default is stored before the property is assigned, so the folder
    /// callback sees value and default equal and collapses that reset button.
    /// </summary>
    public void SetDefaultPaths(string patientFolder = null, string camFolder = null, string commonDataFolder = null, string camArchiveFolder = null)
    {
      _hasDefaultPaths = false;

      if (!string.IsNullOrEmpty(patientFolder))
      {
        _defaultPatientFolder = patientFolder;
        PatientFolder = _defaultPatientFolder;
      }

      if (!string.IsNullOrEmpty(camFolder))
      {
        _defaultCamFolder = camFolder;
        CamFolder = _defaultCamFolder;
      }

      if (!string.IsNullOrEmpty(commonDataFolder))
      {
        _defaultCommonDataFolder = commonDataFolder;
        CommonDataFolder = _defaultCommonDataFolder;
      }

      if (!string.IsNullOrEmpty(camArchiveFolder))
      {
        _defaultCamArchiveFolder = camArchiveFolder;
        CamArchiveFolder = _defaultCamArchiveFolder;
      }

      // From here on the folder callbacks keep the stored defaults and only update reset-button
      // visibility.
      _hasDefaultPaths = true;
    }

    #endregion
  } // public class SiCDialogFirstStartViewModel : DependencyObject
} // namespace SiConfiguration
