// Stand-in for the DevExpress WinForms utilities (not available here): the enums, appearance objects and image
// collection that this program's designer code uses, written for this program only.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Font and text settings of one visual element.</summary>
    public class AppearanceObject
    {
        public Font Font { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>Marker type only: the designer casts a (null) resource to it.</summary>
    public class ImageCollectionStreamer { }

    /// <summary>Images of an <see cref="ImageCollection"/>; SetKeyName only records the name.</summary>
    public class ImageCollectionImages : IEnumerable<Image>
    {
        private readonly List<Image> images = new List<Image>();
        private readonly Dictionary<int, string> names = new Dictionary<int, string>();

        public int Count { get { return images.Count; } }
        public Image this[int index] { get { return images[index]; } }
        public void SetKeyName(int index, string name) { names[index] = name; }
        public IEnumerator<Image> GetEnumerator() { return images.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) : this() { if (container != null) container.Add(this); }

        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; } = new ImageCollectionImages();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A plain list that tells its owner about each added element.</summary>
    public class OwnedCollection<T> : IEnumerable<T>
    {
        private readonly List<T> list = new List<T>();
        private readonly System.Action<T> added;

        internal OwnedCollection(System.Action<T> added) { this.added = added; }

        public int Count { get { return list.Count; } }
        public T this[int index] { get { return list[index]; } }
        public void Add(T value)
        {
            list.Add(value);
            if (added != null) added(value);
        }
        public void AddRange(T[] values) { foreach (T v in values) Add(v); }
        public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
