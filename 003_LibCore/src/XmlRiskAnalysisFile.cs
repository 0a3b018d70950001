/*
 * Reads two settings from a configuration XML file by loading it into XmlCore's shared document
 * and returning the text of one element.
 */
using System;
using LibCore;

namespace LibCore
{
    public class XmlRiskAnalysisFile
    {

        public static String GetSRALanguage(String xmlfile)
        {
            String ret = String.Empty;
            String xpath = "/Configuration/RASettings/Language";
            // Loading replaces XmlCore's shared document, so anything built on the earlier one is
            // lost; an element without a single text child gives String.Empty.
            XmlCore.XDocLoad(xmlfile);
            ret = XmlCore.XEleGetTextOfElement(xpath);
            return ret;
        }
        public static String GetSRAVersion(String xmlfile)
        {
            String ret = String.Empty;
            String xpath = "/Configuration/RASettings/EbiosVersion";
            XmlCore.XDocLoad(xmlfile);
            ret = XmlCore.XEleGetTextOfElement(xpath);
            return ret;
        }
    }
}
