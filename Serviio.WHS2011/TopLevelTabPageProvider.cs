/*
 * Registers the top-level console tab with a fixed GUID, a title and a description. Its icon comes
 * from the ServiioLogo32 resource bitmap, and its one page is a TabContainerTabPage.
 */
using Microsoft.WindowsServerSolutions.Administration.ObjectModel;
using System;
using System.Drawing;

namespace Serviio.WHS2011
{
    [ContainsCustomControl]
    public class TopLevelTabPageProvider : PageProvider
    {        
        public TopLevelTabPageProvider()
            : base(new Guid("3E5C3805-FE12-47E4-BC96-12705D5A429F"), "Serviio Media Server", "Serviio Transcoding Media Server")
        {
        }

        protected override System.Drawing.Icon CreateImage()
        {
            return System.Drawing.Icon.FromHandle(WHS2011.Properties.Resources.ServiioLogo32.GetHicon());
        }

        protected override object CreatePages()
        {
            // The pages are returned as an object array with one entry, so the tab holds just that
            // page.
            return new object[]
            {
                new TabContainerTabPage()
            };
        }
    }
}
