/*
 * Runs the library in one of two ways. With --designer as the first argument, it hosts a
 * FilmstripControl on a design surface, prints the items of the control designer's first action
 * list, and sets the strip side through that list. Otherwise it opens a window whose filmstrip
 * holds one image per argument, with the first one selected.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Filmstrip;

// Does the host's part for the Filmstrip library: a form showing the images named on the command
// line, or, with --designer, a design surface that uses the control's smart tag.
static class Program
{
    /// <summary>
    /// Windows Forms and the designer services expect the UI thread to be a single-threaded
    /// apartment.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "--designer")
        {
            DesignSurface surface = new DesignSurface();
            surface.BeginLoad(typeof(Form));
            IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
            FilmstripControl control = (FilmstripControl)host.CreateComponent(typeof(FilmstripControl));
            DesignerActionList actions = ((ComponentDesigner)host.GetDesigner(control)).ActionLists[0];
            foreach (DesignerActionItem item in actions.GetSortedActionItems())
            {
                Console.WriteLine(item.DisplayName + " (" + item.Category + ")");
            }
            // The change goes through the action list's property descriptor, and the next line
            // reads the control itself to show whether the change arrived.
            TypeDescriptor.GetProperties(actions)["ThumbsStripLocation"].SetValue(actions, FilmstripControl.StripLocation.Left);
            Console.WriteLine("ThumbsStripLocation: " + control.ThumbsStripLocation);
            return;
        }

        Form form = new Form { Text = "Filmstrip", Size = new Size(800, 600) };
        FilmstripControl filmstrip = new FilmstripControl { Dock = DockStyle.Fill };
        foreach (string file in args)
        {
            // Image.FromFile throws for a missing or unreadable file, which ends the program
            // before the window opens.
            FilmstripImage image = new FilmstripImage(Image.FromFile(file), Path.GetFileName(file));
            filmstrip.AddImage(image);
            // Once an image is selected the id no longer equals NO_SELECTION_ID, so only the first
            // image is selected. The selection comes after AddImage because the setter throws for
            // an id that no added image has.
            if (filmstrip.SelectedImageID == FilmstripControl.NO_SELECTION_ID)
            {
                filmstrip.SelectedImageID = image.Id;
            }
        }
        form.Controls.Add(filmstrip);
        Application.Run(form);
    }
}
