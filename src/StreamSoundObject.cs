/*
 * Wraps one stream name, starting at None when built without one; its type converter lets a
 * property grid edit it as plain text.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace PelreVia
{
    [TypeConverter(typeof(StreamSoundConverter))]
    public class StreamSoundObject
    {

        public StreamSoundObject()
        {
            streamName = "None";
        }

        public StreamSoundObject(string newName)
        {
            streamName = newName;
        }

        string streamName;

        [DefaultValue("None")]
        public string StreamName {
            get { return streamName; }
            set { streamName = value; }
        }
    }
}
