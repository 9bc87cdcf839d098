/*
 * Fluent builder that gathers the fields of a Google Analytics Measurement Protocol event hit and
 * turns them into form-encoded HTTP content through an implicit conversion. Each With method
 * stores one value and returns the same builder for chaining, and category, action, label and
 * custom dimensions are cut to ASCII byte limits as they are stored. The conversion always emits
 * version, hit type event, tracking id, client id, category and action. It adds the label, the
 * numbered custom dimensions and the session control only when they are set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace Analytics.Google.DSL
{
	internal class FormUrlEncodedContentForGoogleAnalyticsBuilder
	{
		private string _trackingId;
		private string _clientId;
		private string _category;
		private string _action;
		private string _label;
		private IList<string> _customDimensions;
		private string _sessionControl;

		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithTrackingId(string trackingId)
		{
			_trackingId = trackingId;
			return this;
		}

		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithClientId(string clientId)
		{
			_clientId = clientId;
			return this;
		}

		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithCategory(string category)
		{
			_category = TrimStringToFitASCIIBytesLength(category, 150);
			return this;
		}

		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithAction(string action)
		{
			_action = TrimStringToFitASCIIBytesLength(action, 500);
			return this;
		}

		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithLabel(string label)
		{
			_label = TrimStringToFitASCIIBytesLength(label, 500);
			return this;
		}

		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithCustomDimensions(IList<string> customDimensions)
		{
			_customDimensions = customDimensions?.Select(cd => TrimStringToFitASCIIBytesLength(cd, 500)).ToList();
			return this;
		}
		
		public FormUrlEncodedContentForGoogleAnalyticsBuilder WithSessionControl(string sessionControl)
		{
			_sessionControl = sessionControl;
			return this;
		}

		/// <summary>
		/// Shortens the string from the end one character at a time until its ASCII byte count fits
		/// the limit. ASCII encodes each char as one byte, so a 160-character category with a limit
		/// of 150 ends at 150 characters. Null or empty input comes back unchanged.
		/// </summary>
		private string TrimStringToFitASCIIBytesLength(string source, int length)
		{
			if (string.IsNullOrEmpty(source))
			{
				return source;
			}

			var characters = source.ToCharArray();
			var finalLength = characters.Length;
			if (Encoding.ASCII.GetByteCount(characters, 0, finalLength) > length)
			{
				while (Encoding.ASCII.GetByteCount(characters, 0, finalLength) > length)
				{
					finalLength--;
				}

				return new string(characters, 0, finalLength);
			}
			else
			{
				return source;
			}
		}

		public static implicit operator FormUrlEncodedContent(FormUrlEncodedContentForGoogleAnalyticsBuilder builder)
		{
			var pairs = new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>("v", "1"),
				new KeyValuePair<string, string>("t", "event"),
				new KeyValuePair<string, string>("tid", builder._trackingId),
				new KeyValuePair<string, string>("cid", builder._clientId),
				new KeyValuePair<string, string>("ec", builder._category),
				new KeyValuePair<string, string>("ea", builder._action)
			};

			if (builder._label != null)
			{
				pairs.Add(new KeyValuePair<string, string>("el", builder._label));
			}

			if (builder._customDimensions != null)
			{
				// Dimensions are numbered from 1 in list order, so two values become cd1 and cd2.
				// The lambda captures i, which advances as AddRange enumerates the sequence.
				int i = 1;
				var cd = builder._customDimensions.Select(customDimension => new KeyValuePair<string, string>(string.Format("cd{0}", i++), customDimension));
				pairs.AddRange(cd);
			}

			if (builder._sessionControl != null)
			{
				pairs.Add(new KeyValuePair<string, string>("sc", builder._sessionControl));
			}

			return new FormUrlEncodedContent(pairs);
		}
	}
}
