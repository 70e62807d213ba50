// Stand-in for DevExpress.Utils (image collections, appearances, shortcuts): a small working replacement on
// Windows Forms and System.Drawing, written from the project's callers. Purely visual options are plain properties.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Defines formatting enums, an image collection, appearance settings and a key shortcut for
    /// Windows Forms code. Setting ImageStream on an ImageCollection loads the PNG bytes, cuts the
    /// strip left to right into ImageSize pieces and adds them to Images, dropping any narrower
    /// remainder at the right edge. Images keeps names in a list parallel to the images, so a
    /// missing index or unknown key yields null. The Font, ForeColor and BackColor setters of an
    /// AppearanceObject also switch the matching Use flag and raise Changed.
    /// </summary>
    public enum DefaultBoolean
    {
        True = 0,
        False = 1,
        Default = 2
    }

    public enum Trimming
    {
        Default,
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    /// <summary>
    /// The image strip of an image collection as stored in a form's resources: one PNG holding the
    /// images side by side, each ImageSize wide.
    /// </summary>
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public partial class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(byte[] data)
        {
            this.Data = data;
        }

        public byte[] Data { get; private set; }

        public Image GetStrip()
        {
            if (Data == null || Data.Length == 0)
                return null;
            using (MemoryStream stream = new MemoryStream(Data))
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }

    /// <summary>
    /// Lets the resource reader build an ImageCollectionStreamer from the bytes kept in a .resx.
    /// </summary>
    public partial class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            byte[] data = value as byte[];
            if (data != null)
                return new ImageCollectionStreamer(data);
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// The images of an ImageCollection, reachable by index or by key name.
    /// </summary>
    public partial class Images : IEnumerable
    {
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public int Count
        {
            get { return images.Count; }
        }

        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public Image this[string key]
        {
            get { return this[IndexOf(key)]; }
        }

        public List<string> Keys
        {
            get { return keys; }
        }

        public int Add(Image image)
        {
            return Add(image, "");
        }

        public int Add(Image image, string key)
        {
            images.Add(image);
            keys.Add(key ?? "");
            return images.Count - 1;
        }

        public void AddRange(Image[] range)
        {
            foreach (Image image in range)
                Add(image);
        }

        public void Clear()
        {
            images.Clear();
            keys.Clear();
        }

        public void SetKeyName(int index, string name)
        {
            if (index >= 0 && index < keys.Count)
                keys[index] = name;
        }

        public int IndexOf(string key)
        {
            return key == null ? -1 : keys.IndexOf(key);
        }

        public int IndexOfKey(string key)
        {
            return IndexOf(key);
        }

        public int IndexOf(Image image)
        {
            return images.IndexOf(image);
        }

        public Image[] ToArray()
        {
            return images.ToArray();
        }

        public IEnumerator GetEnumerator()
        {
            return images.GetEnumerator();
        }
    }

    /// <summary>
    /// A set of equally sized images, filled from a resource image strip or by code.
    /// </summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        private readonly Images images = new Images();
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
            ImageSize = new Size(16, 16);
        }

        public ImageCollection(IContainer container) : this()
        {
            if (container != null)
                container.Add(this);
        }

        public Size ImageSize { get; set; }

        public Color TransparentColor { get; set; }

        public Images Images
        {
            get { return images; }
        }

        /// <summary>
        /// Setting the stream cuts its strip into ImageSize pieces, in order.
        /// </summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                images.Clear();
                Image strip = value == null ? null : value.GetStrip();
                if (strip == null)
                    return;
                int width = Math.Max(1, ImageSize.Width);
                int height = Math.Max(1, ImageSize.Height);
                for (int x = 0; x + width <= strip.Width; x += width)
                {
                    Bitmap piece = new Bitmap(width, height);
                    using (Graphics g = Graphics.FromImage(piece))
                    {
                        g.DrawImage(strip, new Rectangle(0, 0, width, height), new Rectangle(x, 0, width, Math.Min(height, strip.Height)), GraphicsUnit.Pixel);
                    }
                    images.Add(piece);
                }
                strip.Dispose();
            }
        }

        public void AddImage(Image image)
        {
            images.Add(image);
        }

        public void AddImage(Image image, string key)
        {
            images.Add(image, key);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public Trimming Trimming { get; set; }
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>
    /// Colours and font of a control part. Controls that own one read Font/ForeColor/BackColor from
    /// it when they are set.
    /// </summary>
    public partial class AppearanceObject
    {
        private Font font;
        private Color foreColor = Color.Empty;
        private Color backColor = Color.Empty;
        private readonly AppearanceOptions options = new AppearanceOptions();
        private readonly TextOptions textOptions = new TextOptions();

        public event EventHandler Changed;

        public Font Font
        {
            get { return font ?? Control.DefaultFont; }
            set { font = value; options.UseFont = value != null; OnChanged(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; options.UseForeColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; options.UseBackColor = !value.IsEmpty; OnChanged(); }
        }

        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }

        public AppearanceOptions Options
        {
            get { return options; }
        }

        public TextOptions TextOptions
        {
            get { return textOptions; }
        }

        public bool HasFont
        {
            get { return font != null; }
        }

        protected void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    [Serializable]
    public partial class SerializableAppearanceObject : AppearanceObject
    {
    }

    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);

        public KeyShortcut(Keys key)
        {
            this.Key = key;
        }

        public Keys Key { get; private set; }
    }
}
