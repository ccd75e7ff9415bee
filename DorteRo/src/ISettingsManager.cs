/*
 * Lists the tunable image properties and a store that saves, reads and deletes one integer per
 * property, keyed by a product ID string.
 */
using System.Collections.Generic;

namespace DorteRo
{
    internal enum ImageProperty
    {
        Saturation,
        Hue,
        Brightness,
        Contrast,
        WhiteBalance,
        Sharpness,
        GlareControl
    }

    internal interface ISettingsManager
    {
        void Save(string productId, Dictionary<ImageProperty, int> settings);
        Dictionary<ImageProperty, int> Get(string productId);
        void Delete(string productId);
    }
}
