using System;

namespace VelleVan.Consts
{
    /// <summary>
    /// Base of the GUI data items that carry the action the message asks for.
    /// </summary>
    [Serializable]
    public class SiSItemInfoBase
    {
        public SiEItemAction eMsgAction;
    }

    /// <summary>
    /// Base of the GUI list items.
    /// </summary>
    [Serializable]
    public class SiSListItemInfoBase
    {
    }

    /// <summary>
    /// Marks a data class for which the GUI generates a view model.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SiCGenerateViewModelAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the value of a field that stands for "not set", so the field is left out of an update.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class SiCIgnoreValueAttribute : Attribute
    {
        public SiCIgnoreValueAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }

    /// <summary>
    /// The data of the GUI messages that the engine sends to the portal common context, shortcut action and magazine
    /// input handlers; the files read none of their fields.
    /// </summary>
    [Serializable]
    public class SiSMessageGUIPortalCommonContextData
    {
    }

    [Serializable]
    public class SiSMessageGUIShortcutActionData
    {
    }

    [Serializable]
    public class SiSDMUMagazineType
    {
    }
}
