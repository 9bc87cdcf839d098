/*
 * Event records for the FVD application: lifecycle (first open, session start, launch, close),
 * downloads and playlists, URL handling, parsing outcome and remote experiment determination. Most
 * take all their data in the constructor and expose it read-only. Several are empty marker types
 * whose class alone carries the meaning. Video sizes are turned into width-by-height text at
 * construction, and the session start event copies experiment variants into a list exposed through
 * an anonymous object.
 */
using System;
using System.Collections.Generic;
using Analytics.Events.Common;
using Newtonsoft.Json;
using SplitTesting;

namespace Analytics.Events.FVD
{
    public class FvdFirstOpenEvent : IEvent
    {
        public FvdFirstOpenEvent(SplitTestGroup group)
        {
            Group = group;
        }

        public SplitTestGroup Group { get; }
    }

    public class FvdStartSessionEvent : IEvent
    {
        /// <summary>
        /// Filled only by the constructor; Parameters wraps this same list on every read.
        /// </summary>
        private readonly List<RollExperimentEvent.SettedVariant> _list = new List<RollExperimentEvent.SettedVariant>();

        public FvdStartSessionEvent(Dictionary<string, string> settedVariants)
        {
            _list.Clear();

            // Each key/value pair becomes one SettedVariant in the dictionary's enumeration order;
            // an empty dictionary gives an empty list, and a null one throws.
            foreach (var item in settedVariants)
            {
                _list.Add(new RollExperimentEvent.SettedVariant(item.Key, item.Value));
            }
        }

        /// <summary>
        /// A new anonymous object is built on each read, so a serializer sees one experiments
        /// member holding the variants.
        /// </summary>
        public object Parameters => new
        {
            experiments = _list
        };
    }

    public class FvdCloseApplicationEvent : IEvent
    {
    }

    public class FreeFvdForWebDownloaderApplicationCloseEvent : IEvent
    {
    }

    public class FvdApplicationLaunchEvent : IEvent
    {
        public FvdApplicationLaunchEvent(string shortAppName, string appVersion)
        {
            AppVersion = appVersion;
            ShortAppName = shortAppName;
        }

        public string AppVersion { get; }

        public string ShortAppName { get; }
    }

    public class FreeFvdForWebDownloaderApplicationLaunchEvent : IEvent
    {
    }

    public class FreeFvdForWebDownloaderDownloadCompleteEvent : IEvent
    {
    }

    public class FvdVideoDownloadEvent : IEvent
    {
        public FvdVideoDownloadEvent(long size, string format, int videoWidth, int videoHeight, string duration)
        {
            Size = size;
            Format = format;
            // Width and height are joined with an x, so 1920 and 1080 give "1920x1080" and zero
            // sizes give "0x0".
            VideoQuality = $"{videoWidth}x{videoHeight}";
            Duration = duration;
        }

        public long Size { get; }

        public string Format { get; }

        /// <summary>
        /// Unlike Size and Format, Duration and VideoQuality can be reassigned after construction.
        /// </summary>
        public string Duration { get; set; }

        public string VideoQuality { get; set; }
    }

    public class MaxDownloadsCountAtSameTimeEvent : IEvent
    {
        public MaxDownloadsCountAtSameTimeEvent(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }

    public class PasteUrlEvent : IEvent
    {
        public PasteUrlEvent(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }

    public class AddUrlToDownloadEvent : IEvent
    {
        /// <summary>
        /// Validity stays unknown (null) and the video count 0 unless the caller passes them.
        /// </summary>
        public AddUrlToDownloadEvent(string url, bool? isValidLink = null, int videoCount = 0)
        {
            IsValidLink = isValidLink;
            VideoCount = videoCount;
            Url = url;
        }

        public bool? IsValidLink { get; }
        public int VideoCount { get; }
        public string Url { get; }
    }

    public class RemoteExperimentDeterminationEvent : IEvent
    {
        public RemoteExperimentDeterminationEvent(string determinationStatus, TimeSpan timerElapsed)
        {
            DeterminationStatus = determinationStatus;
            TimerElapsed = timerElapsed;
        }

        public string DeterminationStatus { get; }
        public TimeSpan TimerElapsed { get; }
    }

    public class ShowPremiumConversionPurchaseFormEvent : IEvent
    {
        public ShowPremiumConversionPurchaseFormEvent(string premiumFormat)
        {
            PremiumFormat = premiumFormat;
        }

        public string PremiumFormat { get; }
    }

    public class StartDownloadEvent : IEvent
    {
        public StartDownloadEvent(string format, string duration, int videoWidth, int videoHeight, long size)
        {
            Format = format;
            Duration = duration;
            // Uses the same width-by-height text as the download event, e.g. 1280 and 720 give
            // "1280x720".
            VideoQuality = $"{videoWidth}x{videoHeight}";
            Size = size;
        }

        public string Format { get; }
        public string Duration { get; }
        public string VideoQuality { get; }
        public long Size { get; }
    }

    public class StartPlaylistDownloadEvent : IEvent
    {
        public StartPlaylistDownloadEvent(int width, int height)
        {
            VideoQuality = $"{width}x{height}";
        }

        /// <summary>
        /// Only VideoQuality is fixed by the constructor; the caller sets the other values
        /// afterwards, and they keep their defaults otherwise.
        /// </summary>
        public string Format { get; set; }
        public string VideoQuality { get; }
        public long Size { get; set; }
        public string Duration { get; set; }
        public int CountVideo { get; set; }
    }

    public class StopPlaylistDownloadEvent : IEvent
    {
        public StopPlaylistDownloadEvent(int videoWidth, int videoHeight)
        {
            VideoQuality = $"{videoWidth}x{videoHeight}";
        }

        public string Format { get; set; }
        public string VideoQuality { get; }
        /// <summary>
        /// Size here is a double, whereas the start event uses a long.
        /// </summary>
        public double Size { get; set; }
        public string Duration { get; set; }
        public int CountVideo { get; set; }
    }

    public class YoutubeParsingFailedEvent : IEvent
    {
        public YoutubeParsingFailedEvent(string errorUrl, string errorMessage)
        {
            ErrorUrl = errorUrl;
            ErrorMessage = errorMessage;
        }

        public string ErrorUrl { get; }
        public string ErrorMessage { get; }
    }

    public class YoutubeParsingSucceedEvent : IEvent
    {
    }
}
