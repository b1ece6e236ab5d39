/*
 * Holds one image for the filmstrip together with its description and an integer id.
 * FilmstripControl.NO_SELECTION_ID marks an image that has no id yet. The constructors without an
 * id start from that value, while the Id setter and the id-taking constructor reject it with
 * ArgumentOutOfRangeException.
 */
using System;
using System.Drawing;

namespace Filmstrip
{
    public class FilmstripImage
    {
        private int id;
        private Image image;
        private string description;
        
        public int Id
        {
            get { return id; }
            set
            {
                // Only the sentinel is refused here; any other value is accepted, including one
                // already used by another image.
                if (FilmstripControl.NO_SELECTION_ID == value)
                {
                    throw new ArgumentOutOfRangeException();
                }
                id = value;
            }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public FilmstripImage()
        {
            this.id = FilmstripControl.NO_SELECTION_ID;
            this.image = null;
            this.description = string.Empty;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this stores the description exactly as given, so
        /// it can be null.
        /// </summary>
        public FilmstripImage(Image imageValue, string descriptionValue)
        {
            this.id = FilmstripControl.NO_SELECTION_ID;
            this.image = imageValue;
            this.description = descriptionValue;
        }

        public FilmstripImage(int idValue, Image imageValue, string descriptionValue)
        {
            if (FilmstripControl.NO_SELECTION_ID == idValue)
            {
                throw new ArgumentOutOfRangeException();
            }

            this.id = idValue;
            this.image = imageValue;
            this.description = descriptionValue;
        }
    }
}
