using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace PelreVia
{
    /// <summary>
    /// Exposes one collection element as a grid row named "#index", so each stream shows as its own
    /// editable item.
    /// </summary>
    public class StreamSoundCollectionPropertyDescriptor : System.ComponentModel.PropertyDescriptor
    {
        /// <summary>
        /// Holds the collection and position, not the element, so index must stay within range;
        /// removing items while the grid shows old descriptors makes collection[index] throw.
        /// </summary>
        StreamSoundCollection collection = null;
        int index = -1;

        public StreamSoundCollectionPropertyDescriptor(StreamSoundCollection coll, int idx)
            : base("#" + idx.ToString(), null)
        {
            this.collection = coll;
            this.index = idx;
        }

        public override System.ComponentModel.AttributeCollection Attributes
        {
            get { return new System.ComponentModel.AttributeCollection(null); }
        }

        public override bool CanResetValue(object component)
        {
            return true;
        }
        public override Type ComponentType
        {
            get { return this.collection.GetType(); }
        }

        public override string DisplayName
        {
            get { return "#" + index.ToString(); }
        }

        public override string Description
        {
            get { return "The name of a streaming sound: " + collection[index].StreamName; }
        }

        public override object GetValue(object component)
        {
			// The value is the element itself, of PropertyType; the converter shows it as its name
			// and reads an edited name back, and the grid counts an edit once it reads back here.
			return collection[index];
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override string Name
        {
            get { return "#" + index.ToString(); }
        }

        public override Type PropertyType
        {
            get { return this.collection[index].GetType(); }
        }

        /// <summary>
        /// Left empty, so resetting from the grid leaves the name unchanged even though
        /// CanResetValue returns true.
        /// </summary>
        public override void ResetValue(object component)
        {

        }

        public override bool ShouldSerializeValue(object component)
        {
            return true;
        }

        /// <summary>
        /// Only a StreamSoundObject value is applied; it replaces the element at the index.
        /// </summary>
        public override void SetValue(object component, object value)
        {
            if (value is StreamSoundObject)
                ((System.Collections.IList)collection)[index] = value;
        }
    }
}
