using System;
using System.IO;
using System.Xml;

namespace LibCore
{
    /// <summary>
    /// Classe des fonctions statiques pour les configurations du logiciel
    /// </summary>
    public class XmlConfigFile
    {
        /// <summary>
        /// Chemin d'accès au fichier contenant les informations utilisateurs
        /// </summary>
        public static string UserSettingsPath = string.Format(@"{0}\Fabrikam\ZENDANIA", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
        /// <summary>
        /// Every getter and setter works on this one file, so Check must run before the first read
        /// or write.
        /// </summary>
        private static string xmlFile = string.Format(@"{0}\ConfigFile.xml", UserSettingsPath);

        /// <summary>
        /// Créé le fichier xml contenant les informations utilisateurs
        /// </summary>
        private static void CreateFile()
        {
            //nouveau document xml
            XmlCore.XDocCreate();
            //déclare un encodage UTF-8
            XmlCore.XDocAddDeclaration();

            //noeud root
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));

            //add node "DefaultAuthor"
            XmlElement node = XmlCore.XEleCreateElement("DefaultAuthor", System.Environment.UserName);
            // The nodes are added under the root in a fixed order, so the file always lists the
            // settings in this order.
            XmlCore.XEleAddElement("/Configuration", node);
            //add node "DefaultLanguage"
            node = XmlCore.XEleCreateElement("DefaultLanguage", "fr-FR");
            XmlCore.XEleAddElement("/Configuration", node);
            //add node "DefaultEbiosVersion"
            node = XmlCore.XEleCreateElement("DefaultEbiosVersion", "EBIOS v2");
            XmlCore.XEleAddElement("/Configuration", node);

            //add node OpenLastRA
            node = XmlCore.XEleCreateElement("OpenLastRA");
            // Stored as "True" so GetOpenLastRA can read it back with Convert.ToBoolean; the
            // element starts with no text, so the last path reads as empty until SetOpenLastRA
            // sets it.
            XmlAttribute att = XmlCore.XAttCreateAttribute("enabled", true.ToString());
            XmlCore.XAttAddAttribute(node, att);
            XmlCore.XEleAddElement("/Configuration", node);
            //add node DefaultFolder
            node = XmlCore.XEleCreateElement("DefaultFolder", Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            XmlCore.XEleAddElement("/Configuration", node);

            //add node DefaultTemplates
            node = XmlCore.XEleCreateElement("DefaultTemplates");
            // The template elements start empty, so the template getters return empty text until a
            // path is saved with the matching setter.
            XmlElement dt1 = XmlCore.XEleCreateElement("EBIOSv2");
            XmlElement dt2 = XmlCore.XEleCreateElement("Excel2007");
            XmlCore.XEleAddElement(dt1, dt2);
            XmlCore.XEleAddElement(node, dt1);
            // EBIOSv3 holds both an Excel2007 and a Word2007 template, while EBIOSv2 has Excel2007
            // only; the getter and setter paths follow this shape.
            dt1 = XmlCore.XEleCreateElement("EBIOSv3");
            dt2 = XmlCore.XEleCreateElement("Excel2007");
            XmlCore.XEleAddElement(dt1, dt2);
            dt2 = XmlCore.XEleCreateElement("Word2007");
            XmlCore.XEleAddElement(dt1, dt2);
            XmlCore.XEleAddElement(node, dt1);
            XmlCore.XEleAddElement("/Configuration", node);

            //sauvegarde le document
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Crée le fichier qui contient les informations utilisateurs s'il n'existe pas
        /// </summary>
        public static void Check()
        {
            // Only a missing file is rebuilt; an existing file that lacks a node keeps that gap,
            // so a getter may find no element at its path.
            if (!File.Exists(xmlFile))
                CreateFile();
        }

        /// <summary>
        /// Récupère le nom complet de l'utilisateur par défaut pour la signature des documents
        /// </summary>
        /// <returns>Le nom complet de l'utilisateur par défaut</returns>
        public static string GetDefaultAuthor()
        {
            string author = string.Empty;
            string path = @"/Configuration/DefaultAuthor";

            // Each getter reloads the file from disk before reading, so a value saved by any
            // setter is seen on the next call without keeping state between calls.
            XmlCore.XDocLoad(xmlFile);
            author = XmlCore.XEleGetTextOfElement(path);

            return author;
        }

        /// <summary>
        /// Récupère la langue par défaut de l'utilisateur pour l'exportation des documents
        /// </summary>
        /// <returns>La langue de l'utilisateur par défaut</returns>
        public static string GetDefaultLanguage()
        {
            string language = string.Empty;
            string path = @"/Configuration/DefaultLanguage";

            XmlCore.XDocLoad(xmlFile);
            language = XmlCore.XEleGetTextOfElement(path);

            return language;
        }

        /// <summary>
        /// Récupère la version EBIOS par défaut de l'utilisateur lors de la création d'une nouvelle analyse de risque
        /// </summary>
        /// <returns>La version EBIOS par défaut de l'utilisateur</returns>
        public static string GetDefaultEbiosVersion()
        {
            string version = string.Empty;
            string path = @"/Configuration/DefaultEbiosVersion";

            XmlCore.XDocLoad(xmlFile);
            version = XmlCore.XEleGetTextOfElement(path);

            return version;
        }
        /// <summary>
        /// Récupère la valeur pour l'ouverture automatique de la dernière analyse de risques ouverte
        /// </summary>
        /// <returns>Vraie pour l'ouverture automatique au démarrage du logiciel</returns>
        public static bool GetOpenLastRA()
        {
            bool value = false;
            string path = @"/Configuration/OpenLastRA";

            XmlCore.XDocLoad(xmlFile);
            XmlAttribute attribureValue = XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElement(path), "enabled");
            // The attribute is written from bool.ToString(), giving "True" or "False", which
            // Convert.ToBoolean parses back without regard to case.
            value = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(attribureValue));

            return value;
        }

        /// <summary>
        /// Récupère le chemin d'accès à la dernière analyse de risques ouverte
        /// </summary>
        /// <returns>Chemin d'accès à la dernière analyse</returns>
        public static string GetOpenLastRAPath()
        {
            string lastRAPath = string.Empty;
            string path = @"/Configuration/OpenLastRA";

            XmlCore.XDocLoad(xmlFile);
            // Same node as the "enabled" flag: the path is stored as the element's text, so the
            // flag and the last path live together in one element.
            lastRAPath = XmlCore.XEleGetTextOfElement(path);

            return lastRAPath;
        }

        /// <summary>
        /// Récupère le dossier par défaut pour l'ouverture et l'enregistrement des analyses de risque
        /// </summary>
        /// <returns>Le dossier par défaut de l'utilisateur</returns>
        public static string GetDefaultFolder()
        {
            string folder = string.Empty;
            string path = "/Configuration/DefaultFolder";

            XmlCore.XDocLoad(xmlFile);
            folder = XmlCore.XEleGetTextOfElement(path);

            return folder;
        }

        /// <summary>
        /// Returns the Excel template path for the EBIOS v2 method, or empty text when none has
        /// been saved.
        /// </summary>
        public static string GetDefaultTemplateE2Excel()
        {
            string template = string.Empty;
            string path = "/Configuration/DefaultTemplates/EBIOSv2/Excel2007";

            XmlCore.XDocLoad(xmlFile);
            template = XmlCore.XEleGetTextOfElement(path);

            return template;
        }

        /// <summary>
        /// Returns the Excel template path for the EBIOS v3 method, or empty text when none has
        /// been saved.
        /// </summary>
        public static string GetDefaultTemplateE3Excel()
        {
            string template = string.Empty;
            string path = "/Configuration/DefaultTemplates/EBIOSv3/Excel2007";

            XmlCore.XDocLoad(xmlFile);
            template = XmlCore.XEleGetTextOfElement(path);

            return template;
        }

        /// <summary>
        /// Returns the Word template path for the EBIOS v3 method, or empty text when none has been
        /// saved.
        /// </summary>
        public static string GetDefaultTemplateE3Word()
        {
            string template = string.Empty;
            string path = "/Configuration/DefaultTemplates/EBIOSv3/Word2007";

            XmlCore.XDocLoad(xmlFile);
            template = XmlCore.XEleGetTextOfElement(path);

            return template;
        }

        /// <summary>
        /// Défini le nom complet de l'utilisateur par défaut pour la signature des documents
        /// </summary>
        /// <param name="author">Nom complet de l'utilisateur par défaut</param>
        public static void SetDefaultAuthor(string author)
        {
            string path = @"/Configuration/DefaultAuthor";

            // Load, change and save happen as one step, so the file always holds the change as
            // soon as this returns; every other setting in the file is rewritten unchanged.
            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, author);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Défini la langue par défaut de l'utilisateur pour l'exportation des documents
        /// </summary>
        /// <param name="language">La langue de l'utilisateur par défaut</param>
        public static void SetDefaultLanguage(string language)
        {
            string path = @"/Configuration/DefaultLanguage";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, language);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Défini la version EBIOS par défaut de l'utilisateur lors de la création d'une nouvelle analyse de risque
        /// </summary>
        /// <param name="version">La version EBIOS par défaut de l'utilisateur</param>
        public static void SetDefaultEbiosVersion(string version)
        {
            string path = @"/Configuration/DefaultEbiosVersion";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, version);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Défini l'ouverture automatique de la dernière analyse de risques ouverte
        /// </summary>
        /// <param name="value">True pour ouverture automatique de la dernière analyse de risques</param>
        public static void SetOpenLastRA(bool value)
        {
            string path = @"/Configuration/OpenLastRA";

            XmlCore.XDocLoad(xmlFile);
            // Only the attribute value changes; the last-analysis path kept as the element's text
            // is left intact.
            XmlAttribute attribureValue = XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElement(path), "enabled");
            XmlCore.XAttSetValueOfAttribute(attribureValue, value.ToString());
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Défini le chemin d'accès de la dernière analyse de risques ouverte
        /// </summary>
        /// <param name="path">Chemin d'accès de la dernière analyse de risques ouverte</param>
        public static void SetOpenLastRAPath(string path)
        {
            // Writes the element text only; the "enabled" attribute set by SetOpenLastRA stays as
            // it is.
            string myPath = @"/Configuration/OpenLastRA";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(myPath, path);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Défini le dossier par défaut pour l'ouverture et l'enregistrement des analyses de risque
        /// </summary>
        /// <param name="folder">Le chemin d'accès du dossier par défaut</param>
        public static void SetDefaultFolder(string folder)
        {
            string path = @"/Configuration/DefaultFolder";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, folder);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Saves the Excel template path for the EBIOS v2 method.
        /// </summary>
        public static void SetDefaultTemplateE2Excel(string template)
        {
            string path = @"/Configuration/DefaultTemplates/EBIOSv2/Excel2007";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, template);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Saves the Excel template path for the EBIOS v3 method.
        /// </summary>
        public static void SetDefaultTemplateE3Excel(string template)
        {
            string path = @"/Configuration/DefaultTemplates/EBIOSv3/Excel2007";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, template);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Saves the Word template path for the EBIOS v3 method.
        /// </summary>
        public static void SetDefaultTemplateE3Word(string template)
        {
            string path = @"/Configuration/DefaultTemplates/EBIOSv3/Word2007";

            XmlCore.XDocLoad(xmlFile);
            XmlCore.XEleSetTextOfElement(path, template);
            XmlCore.XDocSave(xmlFile);
        }

    }
}
