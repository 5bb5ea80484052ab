/*
 * Declares the scopes and the named sections that configuration values are addressed by; the
 * registry helper reads values in the User scope under the Usability section.
 */
using System;

namespace SiConfiguration {
    public enum SiEConfigScope { System, User, Common, App, Version, Installation }

    public enum SiEConfigSection
    {
        RememberedAnswers,
        MainWindow,
        LiveView,
        ToolAid,
        Usability,
        ConnectPortal,
        SmileDesignView,
        Debug,
        GridSettings,
        SidePanels,
        Help,
        ModelAnalysisView,
        HelpBar,
        PatientData,
        StepMenu,
        Root, // only for virtual settings, as in netowrk environments
        Sounds,
    }
}
