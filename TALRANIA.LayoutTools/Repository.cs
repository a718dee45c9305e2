using System.Collections.ObjectModel;
using System.IO;
using System.Windows.Forms;

namespace TALRANIA.LayoutTools
{
    /// <summary>A named piece of saved layout: its id and its data as a string.</summary>
    public interface ILayout
    {
        string LayoutId { get; }
        string Data { get; }
    }

    /// <summary>Where layouts are checked in and out by id.</summary>
    public interface IRepositoryManager
    {
        /// <summary>The layout saved under the id, or an empty one when none is.</summary>
        ILayout CheckoutLayout(string layoutId);
        void CheckInLayout(ILayout layout);
    }

    /// <summary>A control or window manager that saves and restores its layout through a repository.</summary>
    public interface IManagedControl
    {
        Form MdiParent { get; }
        string Name { get; }
        Collection<ILayout> Layouts { get; }
        Collection<IManagedControl> ManagedChildren { get; }
        IRepositoryManager RepositoryManager { get; set; }
        void CheckIn();
        void Checkout();
    }

    /// <summary>Keeps each layout in a file named after its id (&lt;id&gt;.layout) under one folder.</summary>
    public class FileRepositoryManager : IRepositoryManager
    {
        private readonly string folder;

        public FileRepositoryManager(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public ILayout CheckoutLayout(string layoutId)
        {
            string path = PathOf(layoutId);
            return new LayoutControl(File.Exists(path) ? File.ReadAllText(path) : null, layoutId);
        }

        public void CheckInLayout(ILayout layout)
        {
            File.WriteAllText(PathOf(layout.LayoutId), layout.Data);
        }

        private string PathOf(string layoutId)
        {
            foreach (char c in Path.GetInvalidFileNameChars()) layoutId = layoutId.Replace(c, '_');
            return Path.Combine(folder, layoutId + ".layout");
        }
    }
}
