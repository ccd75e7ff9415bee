using System;

namespace CameraLibrary
{
    /// <summary>
    /// One product built on a camera model: its display name and its ID key, both from Constants.
    /// </summary>
    [Serializable]
    public class Product
    {
        public string name { get; set; }
        public string id { get; set; }

        public Product(string name, string id)
        {
            this.name = name;
            this.id = id;
        }
    }
}
