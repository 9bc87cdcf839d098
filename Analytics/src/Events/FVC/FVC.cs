/*
 * Declares the event types of this namespace as plain objects that implement IEvent, each either
 * an empty marker or a holder of a few values set once in its constructor and exposed read-only,
 * so no instance changes after it is created. For the empty types, the type itself is the whole
 * message, and code that receives an IEvent tells events apart by pattern matching on the concrete
 * type. Several events are nested inside container classes such as Editor, FakeConversion,
 * RENAME_THIS_EVENT and SurveyPopup, so two events can share a short name like ShowWindow and
 * still be distinct types. DravotoAnalyticsSender matches ConvertWithFileEvent and
 * OpenWithFileEvent and passes their MediaDescription on, and it returns false for every other
 * type declared here.
 */
#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

using System;
using System.Collections.Generic;
using Analytics.Events.Common;

// ReSharper disable InconsistentNaming

namespace Analytics.Events.FVC
{
    /// <summary>
    /// Most conversion window events carry only the output format as text.
    /// </summary>
    public class CloseConversionWindowClickEvent : IEvent
    {
        /// <summary>
        /// The format text is stored exactly as passed; null or empty text is not rejected, and the
        /// same holds for every Format event in this file.
        /// </summary>
        public CloseConversionWindowClickEvent(string format)
        {
            Format = format;
        }

        /// <summary>
        /// With no setter, Format can be assigned only inside the constructor, which is what keeps
        /// these events fixed once created.
        /// </summary>
        public string Format { get; }
    }

    public class ConversionCompleteNotificationShowEvent : IEvent
    {
        public ConversionCompleteNotificationShowEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConversionFailedNotificationShowEvent : IEvent
    {
        public ConversionFailedNotificationShowEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConversionWindowCancelWithConversionInterruptionClickEvent : IEvent
    {
        public ConversionWindowCancelWithConversionInterruptionClickEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConversionWindowCloseWithConversionInterruptionClickEvent : IEvent
    {
        public ConversionWindowCloseWithConversionInterruptionClickEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConversionWindowPauseClickEvent : IEvent
    {
        public ConversionWindowPauseClickEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConversionWindowResumeClickEvent : IEvent
    {
        public ConversionWindowResumeClickEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConversionWindowShowEvent : IEvent
    {
        public ConversionWindowShowEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConvertationWindowLostFocusEvent : IEvent
    {
    }

    public class DefaultPaddlePaymentLinkGeneratedEvent : IEvent
    {
    }

    /// <summary>
    /// Only a container; each nested type is one editor action and most carry no data.
    /// </summary>
    public class Editor
    {
        /// <summary>
        /// Empty nested types carry meaning only through their type, so a handler must match the
        /// full nested type, such as Editor.OpenWindow, rather than a short name shared with
        /// another container.
        /// </summary>
        public class OpenWindow : IEvent
        {
        }

        public class CloseWindow : IEvent
        {
        }

        /// <summary>
        /// Only editor event with data: the action text chosen on OK.
        /// </summary>
        public class OkCommand : IEvent
        {
            public OkCommand(string action)
            {
                Action = action;
            }

            public string Action { get; }
        }

        public class CancelCommand : IEvent
        {
        }

        public class DeleteIntervalCommand : IEvent
        {
        }

        public class EndCutCommand : IEvent
        {
        }

        public class RotateRightCommand : IEvent
        {
        }

        public class RotateLeftCommand : IEvent
        {
        }

        public class StartCutCommand : IEvent
        {
        }

        public class SubtitlesPackComingSoonCommand : IEvent
        {
        }

        public class ToEndCutCommand : IEvent
        {
        }

        public class ToStartCutCommand : IEvent
        {
        }

        public class UndoCommand : IEvent
        {
        }

        public class UserPerformActionCommand : IEvent
        {
        }

        public class RedoCommand : IEvent
        {
        }

        public class FlipHorCommand : IEvent
        {
        }

        public class FlipVerCommand : IEvent
        {
        }

        public class UndoSelectCommand : IEvent
        {
        }

        public class Play : IEvent
        {
        }

        public class Pause : IEvent
        {
        }

        public class StepBegin : IEvent
        {
        }

        public class StepEnd : IEvent
        {
        }

        public class SceneSearchStart : IEvent
        {
        }

        public class SceneSearchStop : IEvent
        {
        }

        public class Mute : IEvent
        {
        }

        public class Stop : IEvent
        {
        }
    }

    /// <summary>
    /// Only a container for the two fake conversion events.
    /// </summary>
    public class FakeConversion
    {
        public class SaveButtonClicked : IEvent
        {
        }

        /// <summary>
        /// FakeConversion.ShowWindow and RENAME_THIS_EVENT.ShowWindow are unrelated types despite
        /// the same short name, so code naming either needs its container prefix to pick the right
        /// one.
        /// </summary>
        public class ShowWindow : IEvent
        {
        }
    }

    public class FvcLazyExperimentEvent : IEvent
    {
        /// <summary>
        /// Wraps one experiment and variant in the same { experiments: [...] } shape that
        /// FvdStartSessionEvent uses.
        /// </summary>
        public FvcLazyExperimentEvent(string experimentName, string variant)
        {
            // A one-element list is built, so experiments is a list even when a single experiment
            // is reported, keeping it the same shape as a multi-experiment payload.
            var experiments = new List<RollExperimentEvent.SettedVariant>
            {
                new RollExperimentEvent.SettedVariant(experimentName, variant)
            };

            // new {experiments} creates an anonymous type whose member name is taken from the
            // local variable, so renaming the local also renames the member that anything reading
            // Parameters by name will see.
            Parameters = new {experiments};
        }

        /// <summary>
        /// Set once here, unlike FvdStartSessionEvent, which builds a new object on every read.
        /// </summary>
        public object Parameters { get; }
    }

    public class JoinEvent : IEvent
    {
        public JoinEvent(bool toEnable)
        {
            ToEnable = toEnable;
        }

        public bool ToEnable { get; }
    }

    /// <summary>
    /// The wizard session id lets clicks from one wizard run be grouped together.
    /// </summary>
    public class MegaPackPaddleOneYearClickEvent : IEvent, IWizardSessionId
    {
        public MegaPackPaddleOneYearClickEvent(Guid wizardSessionId)
        {
            WizardSessionId = wizardSessionId;
        }

        /// <summary>
        /// The IWizardSessionId interface lets code read this id without knowing which concrete
        /// click type it holds.
        /// </summary>
        public Guid WizardSessionId { get; }
    }

    public class MegaPackPaddleUnlimitedClickEvent : IEvent, IWizardSessionId
    {
        /// <summary>
        /// Same shape as the one-year click; only the type records which of the two offers was
        /// chosen.
        /// </summary>
        public MegaPackPaddleUnlimitedClickEvent(Guid wizardSessionId)
        {
            WizardSessionId = wizardSessionId;
        }

        public Guid WizardSessionId { get; }
    }

    public class NoInputFilesNotificationShowEvent : IEvent
    {
        public NoInputFilesNotificationShowEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    /// <summary>
    /// Source is free text; no fixed set of values is enforced here.
    /// </summary>
    public class MenuFieldsClickedEvent : IEvent
    {
        public MenuFieldsClickedEvent(string source)
        {
            Source = source;
        }

        public string Source { get; }
    }

    public class ClickContinueOnRemoveBrandingPopupEvent : IEvent
    {
        /// <summary>
        /// The continue and remove-branding clicks and the popup close all carry just the format,
        /// so the event type is the only record of which action the user took.
        /// </summary>
        public ClickContinueOnRemoveBrandingPopupEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ClickRemoveBrandingOnRemoveBrandingPopupEvent : IEvent
    {
        public ClickRemoveBrandingOnRemoveBrandingPopupEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class CloseApplicationEvent : IEvent
    {
    }

    public class CloseRemoveBrandingPopupEvent : IEvent
    {
        public CloseRemoveBrandingPopupEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class ConvertButtonOnFormatPropertiesWindowClickEvent : IEvent
    {
        public ConvertButtonOnFormatPropertiesWindowClickEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    /// <summary>
    /// Keeps the description of the media file as given, of any shape.
    /// </summary>
    public class ConvertWithFileEvent : IEvent
    {
        /// <summary>
        /// mediaDescription is stored as is; when it is a reference type, the event keeps that same
        /// object, so changes made to it later are visible through MediaDescription.
        /// </summary>
        public ConvertWithFileEvent(object mediaDescription)
        {
            MediaDescription = mediaDescription;
        }

        public object MediaDescription { get; }
    }

    public class DonateClickedEvent : IEvent
    {
    }

    public class OpenFolderButtonClicked : IEvent
    {
        public OpenFolderButtonClicked(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    public class OpenWithFileEvent : IEvent
    {
        /// <summary>
        /// Same shape as ConvertWithFileEvent; DravotoAnalyticsSender tells them apart only by type
        /// and tags this one open_with instead of convert_with.
        /// </summary>
        public OpenWithFileEvent(object mediaDescription)
        {
            MediaDescription = mediaDescription;
        }

        public object MediaDescription { get; }
    }

    public class PlayFileButtonClicked : IEvent
    {
        public PlayFileButtonClicked(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }

    /// <summary>
    /// Only a container for the nested event types.
    /// </summary>
    public class RENAME_THIS_EVENT
    {
        public class ClickButton : IEvent
        {
        }

        public class FirstStartEvent : IEvent
        {
            /// <summary>
            /// Group is a public readonly field, not a property as in the other events.
            /// </summary>
            public readonly SplitTesting.SplitTestGroup Group;

            /// <summary>
            /// Being a field, Group is not returned by reflection calls that list only properties,
            /// unlike the values of the other events here.
            /// </summary>
            public FirstStartEvent(SplitTesting.SplitTestGroup group) { Group = group; }
        }

        public class ShowWindow : IEvent
        {
        }
    }

    public class PaymentUrlRequestErrorEvent : IEvent
    {
        public PaymentUrlRequestErrorEvent(string error)
        {
            Error = error;
        }

        public string Error { get; }
    }

    public class ShowInsertKeyWindowEvent : IEvent
    {
    }

    public class RemoveBrandingPaymentSystemClickEvent : IEvent
    {
        /// <summary>
        /// From records where the offer was opened, next to the payment system and offer type.
        /// </summary>
        public RemoveBrandingPaymentSystemClickEvent(string paymentSystemType, string offerType, string from)
        {
            // The three values are stored independently; no combination of payment system, offer
            // type and origin is checked.
            PaymentSystemType = paymentSystemType;
            OfferType = offerType;
            From = from;
        }

        public string PaymentSystemType { get; }
        public string OfferType { get; }
        public string From { get; }
    }

    public class StripeShoppingCartClickEvent : IEvent
    {
        /// <summary>
        /// The cart click and cart show events have the same Product-only shape, so only the type
        /// says which of the two happened.
        /// </summary>
        public StripeShoppingCartClickEvent(string product)
        {
            Product = product;
        }

        public string Product { get; }
    }

    public class StripeShoppingCartShowEvent : IEvent
    {
        public StripeShoppingCartShowEvent(string product)
        {
            Product = product;
        }

        public string Product { get; }
    }

    public class SubMenuFunctionClick : IEvent
    {
        /// <summary>
        /// Shares the Source-only shape of MenuFieldsClickedEvent; the two differ only by type.
        /// </summary>
        public SubMenuFunctionClick(string source)
        {
            Source = source;
        }

        public string Source { get; }
    }

    /// <summary>
    /// A container only, like Editor; its three nested types carry no data and are told apart by
    /// type alone.
    /// </summary>
    public class SurveyPopup
    {
        public class Show : IEvent
        {
        }

        public class Close : IEvent
        {
        }

        public class TakeSurvey : IEvent
        {
        }
    }

    /// <summary>
    /// Takes any window by name, while ConvertationWindowLostFocusEvent covers one window with no
    /// data.
    /// </summary>
    public class WindowLostFocusEvent : IEvent
    {
        /// <summary>
        /// The parameter is called name while the property is WindowName, so a call using a named
        /// argument must write name: and not windowName:.
        /// </summary>
        public WindowLostFocusEvent(string name)
        {
            WindowName = name;
        }

        public string WindowName { get; }
    }

    public class FormatPropertiesWindowClosedEvent : IEvent
    {
        /// <summary>
        /// Same Format-only shape as the conversion window events at the top of this file.
        /// </summary>
        public FormatPropertiesWindowClosedEvent(string format)
        {
            Format = format;
        }

        public string Format { get; }
    }
}
