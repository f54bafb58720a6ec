/*
 * Lets a property grid show a StreamSoundObject as its stream name and turn typed text back into
 * one. ConvertFrom wraps a string in a new object, and ConvertTo returns StreamName for string
 * targets, leaving other cases to StringConverter.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace PelreVia
{
    class StreamSoundConverter : StringConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type t)
        {
            if (t == typeof(string)) return true;
            else return base.CanConvertFrom(context, t);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is string)
            {
                try
                {
					// The constructor just stores the text, so the exception below is reached only
					// if construction throws.
					return new StreamSoundObject((string)value);
 
                }
                catch { }
                throw new ArgumentException(
                    "Can not convert '" + (string)value + "' to type FlaggedSoundObject");
            }
            else
                return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destType)
        {
            if (destType == typeof(string) && value is StreamSoundObject)
            {
                StreamSoundObject fso = (StreamSoundObject)value;

                return fso.StreamName;
            }

            return base.ConvertTo(context, culture, value, destType);
        }
    }
}
