using System;

namespace Analytics.Events.Common
{
    /// <summary>
    /// An event that belongs to one run of a wizard.
    /// </summary>
    public interface IWizardSessionId
    {
        Guid WizardSessionId { get; }
    }
}
