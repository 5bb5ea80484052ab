using SiControls.CustomControls;
using System;
using System.ComponentModel;
using System.Windows;

namespace SiConfiguration
{
    /// <summary>
    /// The first-start dialog: the user picks language, region, folders and older parameters, and
    /// accepts the licence agreement, which only this dialog stores.
    /// </summary>
    public partial class SiCFirstStartDialogWindow : SiCModalWindow
    {
        /// <summary>
        /// True once the user accepted the agreement and finished; false when the dialog was aborted.
        /// </summary>
        public bool IsCompleted { get; private set; }

        public SiCFirstStartDialogWindow()
        {
            InitializeComponent();
            DataContext = new SiCDialogFirstStartViewModel();
        }

        /// <summary>
        /// Finishing needs the agreement and the disclaimer accepted and a region chosen.
        /// </summary>
        private void OnFinish(object sender, RoutedEventArgs e)
        {
            SiCDialogFirstStartViewModel viewModel = (SiCDialogFirstStartViewModel)DataContext;
            if (!viewModel.IsEulaChecked || !viewModel.IsDisclaimerChecked || !viewModel.IsRegionSelected)
            {
                return;
            }
            SiCConfigurationManagerBase.Instance.SetConfigBool(SiEConfigScope.Installation, SiEConfigSection.Root, "ParticipateSoftwareImprovement", viewModel.IsParticipationChecked);
            SiCConfigurationManagerBase.Instance.SetLicenseAgreementAccepted(true);
            IsCompleted = true;
            Close();
        }

        private void OnCancel(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closing without finishing asks first, and stays open unless the user answers Yes.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (!IsCompleted)
            {
                SiCDialogAbortMessageBox abortMessageBox = new SiCDialogAbortMessageBox();
                abortMessageBox.Owner = this;
                abortMessageBox.ShowDialog();
                e.Cancel = abortMessageBox.Result != MessageBoxResult.Yes;
            }
        }

        /// <summary>
        /// An aborted first start starts nothing, so the launcher ends.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (!IsCompleted)
            {
                Application.Current.Shutdown();
            }
        }
    }
}
