/*
 * Gives the Filmstrip control a smart-tag panel in the Windows Forms designer.
 * FilmstripControlDesigner builds its action list on first request and caches it.
 * FilmstripControlDesignerActionList exposes five of the control's properties, reading them
 * straight from the control and writing them through the control's property descriptors so the
 * designer sees each change. GetSortedActionItems refers to those properties by name, so its
 * strings must match the wrapper property names exactly for the panel to bind to them.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace Filmstrip.Designer
{
    /// <summary>
    /// Designer whose only added behaviour is supplying the smart-tag action list for the control.
    /// </summary>
    class FilmstripControlDesigner : ControlDesigner
    {
        DesignerActionListCollection actionList;

        public FilmstripControlDesigner()
        {
        }

        public override DesignerActionListCollection ActionLists
        {
            get
            {
                // Built lazily on first access and then reused, so repeated queries from the
                // designer get the same collection and the same action list instance.
                if (this.actionList == null)
                {
                    this.actionList = new DesignerActionListCollection();
                    this.actionList.Add(new FilmstripControlDesignerActionList(this.Component));
                }
                return this.actionList;
            }
        }

    }

    class FilmstripControlDesignerActionList : DesignerActionList
    {
        /// <summary>
        /// Null when the component is not a FilmstripControl; in that case every getter and setter
        /// below would fail.
        /// </summary>
        FilmstripControl usercontrol;
        DesignerActionUIService service;

        public FilmstripControlDesignerActionList(IComponent component)
            : base(component)
        {
            this.usercontrol = component as FilmstripControl;
            this.service = GetService(typeof(DesignerActionUIService)) as DesignerActionUIService;
        }

        /// <summary>
        /// Looks the property up by name on the control's type descriptor and throws
        /// ArgumentException, with the name as the parameter name, when no match exists, so a
        /// misspelt name fails loudly instead of doing nothing.
        /// </summary>
        private PropertyDescriptor GetPropertyByName(string propName)
        {
            PropertyDescriptor prop = null;

            prop = TypeDescriptor.GetProperties(this.usercontrol)[propName];
            if (null == prop)
            {
                throw new ArgumentException("Matching property not found!", propName);
            }

            return prop;
        }

        public System.Drawing.Color ControlBackground
        {
            get
            {
                return this.usercontrol.ControlBackground;
            }
            set
            {
                // Set through the descriptor rather than by plain assignment so the design
                // environment is notified of the change and can record and serialize it.
                this.GetPropertyByName("ControlBackground").SetValue(this.usercontrol, value);
            }
        }

        public System.Drawing.Color SelectedHighlight
        {
            get
            {
                return this.usercontrol.SelectedHighlight;
            }
            set
            {
                this.GetPropertyByName("SelectedHighlight").SetValue(this.usercontrol, value);
            }
        }

        public System.Windows.Forms.ImageLayout MainImageLayout
        {
            get
            {
                return this.usercontrol.MainImageLayout;
            }
            set
            {
                this.GetPropertyByName("MainImageLayout").SetValue(this.usercontrol, value);
            }
        }

        public FilmstripControl.StripLocation ThumbsStripLocation
        {
            get
            {
                return this.usercontrol.ThumbsStripLocation;
            }
            set
            {
                this.GetPropertyByName("ThumbsStripLocation").SetValue(this.usercontrol, value);
                // Invalidates the control and its children so the moved strip is repainted at once
                // on the design surface.
                this.usercontrol.Invalidate(true);
            }
        }

        public System.Windows.Forms.DockStyle Dock
        {
            get
            {
                return this.usercontrol.Dock;
            }
            set
            {
                this.GetPropertyByName("Dock").SetValue(this.usercontrol, value);
            }
        }

        /// <summary>
        /// Each DesignerActionPropertyItem binds by member name to a public property of this class.
        /// The second string is the label shown in the panel, and the third groups items under a
        /// header. Items appear in the order they are added.
        /// </summary>
        public override DesignerActionItemCollection GetSortedActionItems()
        {
            DesignerActionItemCollection items = new DesignerActionItemCollection();

            items.Add(
                new DesignerActionPropertyItem(
                    "ControlBackground",
                    "Control background colour",
                    "Filmstrip properties"
                )
            );

            items.Add(
                new DesignerActionPropertyItem(
                    "SelectedHighlight",
                    "Selected highlight colour",
                    "Filmstrip properties"
                )
            );

            items.Add(
                new DesignerActionPropertyItem(
                    "MainImageLayout",
                    "Main image layout style",
                    "Filmstrip properties"
                )
            );

            items.Add(
                new DesignerActionPropertyItem(
                    "ThumbsStripLocation",
                    "Thumbs strip location",
                    "Filmstrip properties"
                )
            );

            // Placed under its own header, apart from the filmstrip-specific settings.
            items.Add(
                new DesignerActionPropertyItem(
                    "Dock",
                    "Dock style",
                    "Base properties"
                )
            );

            return items;
        }
    }
}
