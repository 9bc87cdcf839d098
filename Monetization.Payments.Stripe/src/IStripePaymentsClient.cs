/*
 * Declares an async client contract for card authorization, one-off charges and subscriptions,
 * each returning the raw HTTP response for the caller to interpret, plus a status enum covering
 * success, failure and per-field card errors.
 */
using System.Net.Http;
using System.Threading.Tasks;

namespace Monetization.Payments.Stripe
{
    public enum StripeOperationStatus
    {
        Success,
        Fail,
        CommonStripeError,
        InvalidCardNumber,
        InvalidCVC,
        InvalidExpiryYear,
        InvalidExpiryMonth,
    }

    public interface IStripePaymentsClient
    {
        Task<HttpResponseMessage> ExecuteCardAuthorizationRequest(string number, string month, string year, string cvc);

        Task<HttpResponseMessage> ExecuteChargeRequest(string token, IOffer offer, string country, string customerEmail, string paramId);

        /// <summary>
        /// Takes the same parameters as ExecuteChargeRequest.
        /// </summary>
        Task<HttpResponseMessage> ExecuteSubscriptionRequest(string token, IOffer offer, string country, string customerEmail, string paramId);
    }
}
