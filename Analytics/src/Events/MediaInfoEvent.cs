/*
 * Event pairing a file id with media information of any type, both fixed at construction and
 * exposed through read-only properties over readonly fields.
 */
namespace Analytics.Events
{
    public class MediaInfoEvent : IEvent
    {
        private readonly string _fileId;
        private readonly object _mediaInfo;

        public MediaInfoEvent(string fileId, object mediaInfo)
        {
            _fileId = fileId;
            _mediaInfo = mediaInfo;
        }

        public string FileId
        {
            get { return _fileId; }
        }

        public object MediaInfo
        {
            get { return _mediaInfo; }
        }
    }
}
