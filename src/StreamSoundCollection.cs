/*
 * Holds StreamSoundObject items for display in a property grid. Add, Remove and the indexer give
 * typed access to the untyped CollectionBase list, and the ICustomTypeDescriptor methods forward
 * to TypeDescriptor's defaults except for the property methods. GetProperties builds one
 * StreamSoundCollectionPropertyDescriptor per item, so an expanded collection shows entries named
 * #0, #1 and so on instead of its own members.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;

namespace PelreVia
{
    public class StreamSoundCollection : System.Collections.CollectionBase, ICustomTypeDescriptor
    {

        #region Methods of CollectionBase

        public void Add(StreamSoundObject fso)
        {
            List.Add(fso);
        }

		public void Remove(StreamSoundObject fso)
		{
			List.Remove(fso);
		}

        public StreamSoundObject this[int index]
        {
            // The indexer is read-only here; the cast assumes every stored item is a
            // StreamSoundObject.
            get { return (StreamSoundObject)this.List[index]; }
        }

        #endregion

        #region ICustomTypeDescriptor interface definitions
        public String GetClassName()
        {
            // Passing true skips this custom descriptor, so these lookups do not recurse back into
            // the methods of this class.
            return TypeDescriptor.GetClassName(this, true);
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Each item descriptor reads from the collection it was built with, so the collection
            // itself is the owner.
            return this;
        }

        public PropertyDescriptorCollection
            GetProperties(Attribute[] attributes)
        {
            // Attribute filters are ignored and the full item list is returned.
            return GetProperties();
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // Descriptors are rebuilt on each call, so their indices follow the current list;
            // three items yield #0, #1 and #2.
            PropertyDescriptorCollection pds = new PropertyDescriptorCollection(null);


            for (int i = 0; i < this.List.Count; i++)
            {
                pds.Add(new StreamSoundCollectionPropertyDescriptor(this, i));

            }

            return pds;
        }

        #endregion
    }
	
}
