/*
 * Loads the saved opinions once when the application starts and stores the list in application
 * state, under the key that pages use to read it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using KomentarzePodRysunkiem.Models;

namespace KomentarzePodRysunkiem
{
    public class Global : System.Web.HttpApplication
    {
        public const string NazwaZmiennejOpinie = "opinie";
        protected void Application_Start(object sender, EventArgs e)
        {
            List<Opinia> opinie = DAL.CzytajZPlikuXML();

            Application.Add(Global.NazwaZmiennejOpinie, opinie);
        }

    }
}
