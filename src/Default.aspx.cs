/*
 * Shows the shared list of opinions on each page load. A button click adds a new opinion, redraws
 * the list and saves the list to XML.
 */
using KomentarzePodRysunkiem.Models;
using System;
using System.Collections.Generic;

namespace KomentarzePodRysunkiem
{
    public partial class Default : System.Web.UI.Page
    {
        List<Opinia> opinie;
        protected void Page_Load(object sender, EventArgs e)
        {
            // This is the list object stored at application start, shared by all requests, so each
            // access below locks it.
            opinie = (List<Opinia>)Application[Global.NazwaZmiennejOpinie];
            wyświetlanieOpini();
        }
        void wyświetlanieOpini()
        {
            Label3.Text = "";
            lock (opinie)
            foreach(Opinia o in opinie)
            Label3.Text += Server.HtmlEncode(o.Treść) + "(" + o.Ocena + ")<br>";
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Index 0 and -1 (nothing selected) are ignored. Otherwise the index becomes the
            // rating; for example, the third item gives 2.
            if (DropDownList1.SelectedIndex <= 0) return;
            Opinia o = new Opinia(TextBox1.Text, DropDownList1.SelectedIndex);
            lock (opinie) opinie.Add(o);
            wyświetlanieOpini();
            DAL.ZapiszDoPlikuXML(opinie);
        }
    }
}
