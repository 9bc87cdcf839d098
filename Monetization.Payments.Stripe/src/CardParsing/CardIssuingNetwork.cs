/*
 * The card networks a parsed card can belong to; Default is the enum's zero value.
 */
namespace Monetization.Payments.Stripe.CardParsing
{
    public enum CardIssuingNetwork
    {
        Default,
        Visa,
        VisaElectron,
        AmericanExpress,
        Maestro,
        Mastercard
    }
}
