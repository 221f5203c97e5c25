/*
 * Supplies the one page shown under the top-level tab, identified by a fixed GUID. It fills that
 * page with a TabContainerControl when the console asks for its content.
 */
using Microsoft.WindowsServerSolutions.Administration.ObjectModel;
using System;

namespace Serviio.WHS2011
{
    public class TabContainerTabPage : ControlRendererPage
    {
        public TabContainerTabPage()
            : base(new Guid("CB94ACA3-B777-445A-BD1A-59FAD0E9F464"), "Serviio Tabs", "Yeah, I'm hoping you don't see this message.")
        {
        }

        protected override ControlRendererPageContent CreateContent()
        {
            return ControlRendererPageContent.Create(new TabContainerControl());
        }
    }
}
