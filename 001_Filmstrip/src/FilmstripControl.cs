using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Filmstrip
{
    /// <summary>
    /// Shows FilmstripImages as a strip of thumbnails along one side and the selected image large in
    /// the rest of the control, with its description below it. A click on a thumbnail selects it.
    /// </summary>
    [Designer(typeof(Designer.FilmstripControlDesigner))]
    public class FilmstripControl : UserControl
    {
        /// <summary>
        /// The reserved id that means "no image" and "nothing selected".
        /// </summary>
        public const int NO_SELECTION_ID = -1;

        /// <summary>
        /// The side of the control that holds the thumbnail strip.
        /// </summary>
        public enum StripLocation
        {
            Top = DockStyle.Top,
            Bottom = DockStyle.Bottom,
            Left = DockStyle.Left,
            Right = DockStyle.Right
        }

        private const int ThumbSize = 64;
        private const int ThumbBorder = 3;

        private readonly List<FilmstripImage> images = new List<FilmstripImage>();
        private readonly FlowLayoutPanel thumbsStrip = new FlowLayoutPanel();
        private readonly Panel mainImage = new Panel();
        private readonly Label description = new Label();
        private Color selectedHighlight = SystemColors.Highlight;
        private int selectedImageID = NO_SELECTION_ID;

        public FilmstripControl()
        {
            this.mainImage.Dock = DockStyle.Fill;
            this.mainImage.BackgroundImageLayout = ImageLayout.Zoom;
            this.description.Dock = DockStyle.Bottom;
            this.description.TextAlign = ContentAlignment.MiddleCenter;
            this.mainImage.Controls.Add(this.description);
            this.thumbsStrip.AutoScroll = true;
            this.thumbsStrip.WrapContents = false;
            int stripSide = ThumbSize + 2 * ThumbBorder + SystemInformation.HorizontalScrollBarHeight + 6;
            this.thumbsStrip.Size = new Size(stripSide, stripSide);
            // The strip is added last so that docking gives it its side before the main image
            // fills the rest.
            this.Controls.Add(this.mainImage);
            this.Controls.Add(this.thumbsStrip);
            this.ThumbsStripLocation = StripLocation.Bottom;
        }

        public Color ControlBackground
        {
            get { return this.BackColor; }
            set
            {
                this.BackColor = value;
                this.UpdateThumbs();
            }
        }

        public Color SelectedHighlight
        {
            get { return this.selectedHighlight; }
            set
            {
                this.selectedHighlight = value;
                this.UpdateThumbs();
            }
        }

        public ImageLayout MainImageLayout
        {
            get { return this.mainImage.BackgroundImageLayout; }
            set { this.mainImage.BackgroundImageLayout = value; }
        }

        public StripLocation ThumbsStripLocation
        {
            get { return (StripLocation)this.thumbsStrip.Dock; }
            set
            {
                bool vertical = value == StripLocation.Left || value == StripLocation.Right;
                this.thumbsStrip.FlowDirection = vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                this.thumbsStrip.Dock = (DockStyle)value;
            }
        }

        /// <summary>
        /// The id of the image shown large, or NO_SELECTION_ID when nothing is selected; setting
        /// NO_SELECTION_ID clears the selection, and an id that no image has is refused.
        /// </summary>
        public int SelectedImageID
        {
            get { return this.selectedImageID; }
            set
            {
                FilmstripImage selected = null;
                if (value != NO_SELECTION_ID)
                {
                    selected = this.images.Find(image => image.Id == value);
                    if (selected == null)
                    {
                        throw new ArgumentOutOfRangeException("value", value, "No image has this id.");
                    }
                }
                this.selectedImageID = value;
                this.mainImage.BackgroundImage = selected == null ? null : selected.Image;
                this.description.Text = selected == null ? string.Empty : selected.Description;
                this.UpdateThumbs();
            }
        }

        /// <summary>
        /// Adds an image to the end of the strip; one that still has NO_SELECTION_ID is given the
        /// lowest id that no other image has.
        /// </summary>
        public void AddImage(FilmstripImage image)
        {
            if (image.Id == NO_SELECTION_ID)
            {
                int id = 0;
                while (this.images.Exists(other => other.Id == id))
                {
                    id++;
                }
                image.Id = id;
            }
            this.images.Add(image);

            PictureBox thumb = new PictureBox();
            thumb.Size = new Size(ThumbSize + 2 * ThumbBorder, ThumbSize + 2 * ThumbBorder);
            thumb.Padding = new Padding(ThumbBorder);
            thumb.SizeMode = PictureBoxSizeMode.Zoom;
            thumb.Image = image.Image;
            thumb.Tag = image;
            thumb.Click += (sender, e) => this.SelectedImageID = image.Id;
            this.thumbsStrip.Controls.Add(thumb);
            this.UpdateThumbs();
        }

        private void UpdateThumbs()
        {
            foreach (Control thumb in this.thumbsStrip.Controls)
            {
                bool selected = ((FilmstripImage)thumb.Tag).Id == this.selectedImageID;
                thumb.BackColor = selected ? this.selectedHighlight : this.BackColor;
            }
        }
    }
}
