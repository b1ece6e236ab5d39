/*
 * Exercises the filmstrip control through its public members and its child controls. Images added
 * with AddImage show up as thumbnails in one FlowLayoutPanel. Selecting one, by id or by a click
 * on its thumbnail, fills the other panel with that image and its description and paints the
 * thumbnail in the highlight colour. Further tests cover the reserved no-selection id, the ids
 * AddImage hands out, and the designer smart tag.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Filmstrip;
using Xunit;

public class FilmstripTests
{
    /// <summary>
    /// Every test image is an 8x8 bitmap, so the asserts tell images apart by reference and by
    /// description only.
    /// </summary>
    static FilmstripImage Image(string description)
    {
        return new FilmstripImage(new Bitmap(8, 8), description);
    }

    /// <summary>
    /// The thumbnails are the children of the one FlowLayoutPanel; Single throws if the control
    /// holds no strip or two.
    /// </summary>
    static Control[] Thumbs(FilmstripControl control)
    {
        return control.Controls.OfType<FlowLayoutPanel>().Single().Controls.Cast<Control>().ToArray();
    }

    [Fact]
    public void ShowsAddedImagesAndSelectsByIdAndByClick()
    {
        FilmstripControl control = new FilmstripControl { SelectedHighlight = Color.Red };
        FilmstripImage first = Image("first"), second = Image("second");
        control.AddImage(first);
        control.AddImage(second);
        Control[] thumbs = Thumbs(control);
        Assert.Equal(new[] { first.Image, second.Image }, thumbs.Select(t => ((PictureBox)t).Image));
        // FlowLayoutPanel is itself a Panel, so the main image panel is found as the one Panel
        // that is not a strip.
        Panel main = control.Controls.OfType<Panel>().Single(p => !(p is FlowLayoutPanel));

        control.SelectedImageID = first.Id;
        Assert.Same(first.Image, main.BackgroundImage);
        Assert.Equal("first", main.Controls.OfType<Label>().Single().Text);
        Assert.Equal(Color.Red, thumbs[0].BackColor);

        // OnClick is protected, so reflection raises the click on the second thumbnail; the
        // selection must move and the first thumbnail must lose its highlight.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(thumbs[1], new object[] { EventArgs.Empty });
        Assert.Equal(second.Id, control.SelectedImageID);
        Assert.Same(second.Image, main.BackgroundImage);
        Assert.Equal(Color.Red, thumbs[1].BackColor);
        Assert.NotEqual(Color.Red, thumbs[0].BackColor);
    }

    [Fact]
    public void ImageRefusesTheReservedId()
    {
        // The reserved id is refused both by the Id setter and by the constructor that takes an
        // id.
        Assert.Throws<ArgumentOutOfRangeException>(() => new FilmstripImage().Id = FilmstripControl.NO_SELECTION_ID);
        Assert.Throws<ArgumentOutOfRangeException>(() => new FilmstripImage(FilmstripControl.NO_SELECTION_ID, null, ""));
    }

    [Fact]
    public void AddImageGivesUnnumberedImagesAFreeId()
    {
        FilmstripControl control = new FilmstripControl();
        // The first image keeps its explicit id 0, while AddImage must give the second an id that
        // is neither 0 nor the reserved value.
        FilmstripImage numbered = new FilmstripImage(0, null, "numbered"), unnumbered = Image("new");
        control.AddImage(numbered);
        control.AddImage(unnumbered);
        Assert.Equal(0, numbered.Id);
        Assert.NotEqual(FilmstripControl.NO_SELECTION_ID, unnumbered.Id);
        Assert.NotEqual(0, unnumbered.Id);
    }

    [Fact]
    public void SelectionClearsAndRefusesUnknownIds()
    {
        FilmstripControl control = new FilmstripControl();
        Assert.Equal(FilmstripControl.NO_SELECTION_ID, control.SelectedImageID);
        FilmstripImage image = Image("only");
        control.AddImage(image);
        control.SelectedImageID = image.Id;
        // An id no added image has throws and leaves the earlier selection in place.
        Assert.Throws<ArgumentOutOfRangeException>(() => control.SelectedImageID = image.Id + 1);
        Assert.Equal(image.Id, control.SelectedImageID);
        control.SelectedImageID = FilmstripControl.NO_SELECTION_ID;
        Assert.Equal(FilmstripControl.NO_SELECTION_ID, control.SelectedImageID);
        // Clearing the selection also empties the main panel's background image.
        Assert.Null(control.Controls.OfType<Panel>().Single(p => !(p is FlowLayoutPanel)).BackgroundImage);
    }

    [Fact]
    public void SmartTagListsItsItemsAndSetsTheControl()
    {
        DesignSurface surface = new DesignSurface();
        // A designer host must exist before the control's designer and smart tag do, so a Form is
        // loaded onto a DesignSurface first.
        surface.BeginLoad(typeof(Form));
        IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
        FilmstripControl control = (FilmstripControl)host.CreateComponent(typeof(FilmstripControl));
        DesignerActionList actions = ((ComponentDesigner)host.GetDesigner(control)).ActionLists[0];
        Assert.Equal(new[] { "ControlBackground", "SelectedHighlight", "MainImageLayout", "ThumbsStripLocation", "Dock" },
            actions.GetSortedActionItems().Cast<DesignerActionPropertyItem>().Select(i => i.MemberName));

        PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(actions);
        properties["ControlBackground"].SetValue(actions, Color.Navy);
        properties["SelectedHighlight"].SetValue(actions, Color.Gold);
        properties["MainImageLayout"].SetValue(actions, ImageLayout.Stretch);
        properties["ThumbsStripLocation"].SetValue(actions, FilmstripControl.StripLocation.Left);
        properties["Dock"].SetValue(actions, DockStyle.Fill);
        Assert.Equal(Color.Navy, control.ControlBackground);
        Assert.Equal(Color.Gold, control.SelectedHighlight);
        Assert.Equal(ImageLayout.Stretch, control.MainImageLayout);
        Assert.Equal(FilmstripControl.StripLocation.Left, control.ThumbsStripLocation);
        // Left for the strip docks the thumbnail strip to the left, while the Dock item sets the
        // control's own Dock.
        Assert.Equal(DockStyle.Left, control.Controls.OfType<FlowLayoutPanel>().Single().Dock);
        Assert.Equal(DockStyle.Fill, control.Dock);
    }
}
