// Stand-in for the newer server dashboard's add-in SDK
// (Microsoft.WindowsServerSolutions.Administration.ObjectModel): a top-level tab provider with
// its image and pages, and a page that renders a WinForms control. The public Image, Pages,
// Content and Control members let a host reach what the add-in creates.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.WindowsServerSolutions.Administration.ObjectModel
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContainsCustomControlAttribute : Attribute
    {
    }

    public abstract class PageProvider
    {
        protected PageProvider(Guid id, string title, string description)
        {
            Id = id;
            Title = title;
            Description = description;
        }

        public Guid Id { get; private set; }
        public string Title { get; private set; }
        public string Description { get; private set; }

        public Icon Image
        {
            get { return CreateImage(); }
        }

        public object Pages
        {
            get { return CreatePages(); }
        }

        protected virtual Icon CreateImage()
        {
            return null;
        }

        protected virtual object CreatePages()
        {
            return new object[0];
        }
    }

    public abstract class ControlRendererPage
    {
        protected ControlRendererPage(Guid id, string title, string description)
        {
            Id = id;
            Title = title;
            Description = description;
        }

        public Guid Id { get; private set; }
        public string Title { get; private set; }
        public string Description { get; private set; }

        public ControlRendererPageContent Content
        {
            get { return CreateContent(); }
        }

        protected abstract ControlRendererPageContent CreateContent();
    }

    public class ControlRendererPageContent
    {
        private ControlRendererPageContent(Control control)
        {
            Control = control;
        }

        public Control Control { get; private set; }

        public static ControlRendererPageContent Create(Control control)
        {
            return new ControlRendererPageContent(control);
        }
    }
}
