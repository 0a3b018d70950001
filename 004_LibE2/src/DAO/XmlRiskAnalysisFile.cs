/*
 * Reads and writes one XML risk-analysis document whose path is held in the static xmlFile field,
 * using the XmlCore helpers for every DOM operation. Every public load or save call first loads
 * the file, so XmlCore's current document is shared state that each call replaces. A load call
 * finds a container by an absolute XPath under /Configuration/Versions/Version[@id='n'] and turns
 * each child into a model object through a ConvertElementTo* reader. A save call empties that
 * container, rebuilds its children with the matching Convert*ToElement writer, and writes the file
 * back. Set the path and create the file first, then add a version, whose empty skeleton
 * containers the section saves need.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using LibCore;

namespace LibE2.DAO
{
    /// <summary>
    /// dao class for xml risk analysis file
    /// read and write informations from and to a xml risk analysis file
    /// only functions in this class can access to this file
    /// </summary>
    public class XmlRiskAnalysisFile
    {
        /// <summary>
        /// Path of the risk-analysis file. The load, save, add, update and remove methods all load
        /// from it and save back to it. CreateFile(string, string) and CreateFile(string,
        /// cRASettings) overwrite it; the parameterless CreateFile and CreateFile(sVersion) only
        /// read it. Because the field is static, every caller in the process shares one current
        /// file.
        /// </summary>
        private static string xmlFile;
        /// <summary>
        /// Plain accessor over xmlFile with no checks. Assigning it redirects every later load and
        /// save to the new path, and the document already open in XmlCore is not touched until the
        /// next call reloads.
        /// </summary>
        public static string XmlFile
        {
            get { return XmlRiskAnalysisFile.xmlFile; }
            set { XmlRiskAnalysisFile.xmlFile = value; }
        }

        /// <summary>
        /// Language used to build the initial settings, but only in the parameterless CreateFile
        /// and in CreateFile(sVersion). The other two overloads take the language or the whole
        /// settings object from their arguments and leave this field as it was.
        /// </summary>
        private static string fileLanguage;
        public static string FileLanguage
        {
            get { return XmlRiskAnalysisFile.fileLanguage; }
            set { XmlRiskAnalysisFile.fileLanguage = value; }
        }
        #region "conversion elements et enregistrements"

        /// <summary>
        /// Reads the five child texts Title, Description, Author, Language and EbiosVersion from a
        /// RASettings element. It is the reverse of ConvertRASettingsToElement, so a tag renamed in
        /// one method must be renamed in the other, or a saved file will read back with that field
        /// from whatever XmlCore returns for a missing element.
        /// </summary>
        private static cRASettings ConvertElementToRASettings(XmlElement oXmlElement)
        {
            return new cRASettings()
                {
                    Title = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Title")),
                    Description =
                        XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                                     "Description")),
                    Author = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Author")),
                    Language = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Language")),
                    EbiosVersion =
                        XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "EbiosVersion"))
                };
        }

        /// <summary>
        /// Builds an sVersion from the id, date and comment attributes of a Version element. Only
        /// id is parsed: id="3" gives Id 3, and a value that is not an integer makes int.Parse
        /// throw FormatException. Date stays the string that ConvertRAVersionToElement wrote, and
        /// the Scales, Contexts and other children of the version are not read here.
        /// </summary>
        private static sVersion ConvertElementToRAVersion(XmlElement oXmlElement)
        {
            return new sVersion()
                {
                    Id =
                        int.Parse(
                            XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id"))),
                    Date =
                        XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "date")),
                    Comment =
                        XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "comment"))
                };
        }

        private static cScaleNeeds ConvertElementToScaleNeeds(XmlElement oXmlElement)
        {
            // A SecurityNeeds element with no child elements yields null instead of an object.
            // That is the state ConvertRAVersionToElement leaves it in, and it is also what
            // ConvertScaleToElement writes for a null scale, so a missing scale goes through save
            // and load as null. Only child elements count; attributes or text on the element alone
            // still give null.
            if (XmlCore.XEleGetElementsOfElement(oXmlElement).Length == 0) { return null; }
            cScaleNeeds cScaleNeeds = new cScaleNeeds();
            // One cScaleCriterion and one sLevel local are reused for all four criteria in the
            // order D, I, C, T. Each finished criterion is handed to new cScaleCriterion(...)
            // before the next block overwrites the fields of the shared local. Every block must
            // set all of its own fields, or it keeps values left by the previous criterion.
            cScaleCriterion cScaleCriterion = new cScaleCriterion();
            sLevel sLevel = new sLevel();

            // name and description
            cScaleNeeds.Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name"));
            // Name and Description are direct children of the SecurityNeeds element. Everything
            // after them sits one level deeper, under CriterionD, CriterionI, CriterionC or
            // CriterionT.
            cScaleNeeds.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"));
            // criterion D values
            cScaleCriterion.Enabled =
                Convert.ToBoolean(
                    XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(
                        XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD"), "enabled")));
            // The helper gets a path relative to oXmlElement, such as CriterionD/DescriptionAsset,
            // so the three description texts are read from inside the criterion element, not from
            // the scale itself.
            cScaleCriterion.DescriptionAsset =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/DescriptionAsset"));
            cScaleCriterion.DescriptionFunction =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionD/DescriptionFunction"));
            cScaleCriterion.DescriptionInformation =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionD/DescriptionInformation"));

            // Each level is one element, Level0 to Level4, whose text is the description and whose
            // enabled attribute is the flag. The five reads per criterion must stay in step with
            // the five Level elements that ConvertScaleToElement writes.
            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level0"));
            // Convert.ToBoolean on a string accepts "True" or "False" in any case, with
            // surrounding whitespace. bool.ToString writes exactly those values on save. Text such
            // as "1" or "yes" throws FormatException and aborts the whole load.
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level0"),
                                                  "enabled")));
            // Level0 is filled before Level1 and so on, and each level is stored right after both
            // of its fields are read. Moving an assignment below the next level's reads would
            // store the next level's values in it.
            cScaleCriterion.Levels.Level0 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level1"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level1"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level1 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level2"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level2"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level2 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level3"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level3"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level3 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level4"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level4"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level4 = sLevel;
            // CriterionD is finalised here; the blocks below reuse the same locals for the next
            // criterion.
            cScaleNeeds.CriterionD = new cScaleCriterion(cScaleCriterion);
            // criterion I values
            cScaleCriterion.Enabled =
                Convert.ToBoolean(
                    XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(
                        XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI"), "enabled")));
            // Same layout as the D block with only the CriterionI prefix changed. Any change to
            // one criterion block has to be made to all four, and to the four matching blocks in
            // ConvertScaleToElement.
            cScaleCriterion.DescriptionAsset =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/DescriptionAsset"));
            cScaleCriterion.DescriptionFunction =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionI/DescriptionFunction"));
            cScaleCriterion.DescriptionInformation =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionI/DescriptionInformation"));

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level0"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level0"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level0 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level1"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level1"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level1 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level2"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level2"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level2 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level3"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level3"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level3 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level4"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level4"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level4 = sLevel;
            // CriterionI is finalised from the shared local before the C values overwrite it.
            cScaleNeeds.CriterionI = new cScaleCriterion(cScaleCriterion);
            // criterion C values
            cScaleCriterion.Enabled =
                Convert.ToBoolean(
                    XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(
                        XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC"), "enabled")));
            // The C criterion follows the same five-level pattern under the CriterionC element.
            cScaleCriterion.DescriptionAsset =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/DescriptionAsset"));
            cScaleCriterion.DescriptionFunction =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionC/DescriptionFunction"));
            cScaleCriterion.DescriptionInformation =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionC/DescriptionInformation"));

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level0"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level0"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level0 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level1"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level1"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level1 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level2"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level2"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level2 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level3"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level3"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level3 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level4"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level4"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level4 = sLevel;
            // CriterionC is finalised; only the T block remains.
            cScaleNeeds.CriterionC = new cScaleCriterion(cScaleCriterion);
            // criterion T values
            cScaleCriterion.Enabled =
                Convert.ToBoolean(
                    XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(
                        XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT"), "enabled")));
            // Last criterion block, read from CriterionT and its children.
            cScaleCriterion.DescriptionAsset =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/DescriptionAsset"));
            cScaleCriterion.DescriptionFunction =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionT/DescriptionFunction"));
            cScaleCriterion.DescriptionInformation =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement,
                                                                             "CriterionT/DescriptionInformation"));

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level0"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level0"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level0 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level1"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level1"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level1 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level2"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level2"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level2 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level3"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level3"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level3 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level4"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level4"),
                                                  "enabled")));
            cScaleCriterion.Levels.Level4 = sLevel;
            // CriterionT is finalised from the shared local, after which all four criteria are
            // set.
            cScaleNeeds.CriterionT = new cScaleCriterion(cScaleCriterion);
            // Returns the filled scale. Because of the early exit above, the result is either null
            // or an object with all four criteria read.
            return cScaleNeeds;
        }

        /// <summary>
        /// Reads a flat scale: Name, Description and Level0 to Level4 sit directly under the given
        /// element, with no criterion nesting. LoadScaleSimple uses it for the Opportunities,
        /// Objectives and Measures scales. An element with no child elements yields null, which
        /// mirrors the empty element written for a null scale.
        /// </summary>
        private static cScaleSimple ConvertElementToScaleSimple(XmlElement oXmlElement)
        {
            if (XmlCore.XEleGetElementsOfElement(oXmlElement).Length == 0) { return null; }
            cScaleSimple cScaleSimple = new cScaleSimple();
            // One sLevel local is refilled for each of the five levels and assigned to
            // Levels.LevelN right after its two reads. Each level must set both fields.
            sLevel sLevel = new sLevel();

            cScaleSimple.Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name"));
            cScaleSimple.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"));
            // level values
            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level0"));
            // The enabled attribute is parsed with Convert.ToBoolean. A missing or odd value has
            // the same effect as in the security-needs reader.
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level0"),
                                                  "enabled")));
            cScaleSimple.Levels.Level0 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level1"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level1"),
                                                  "enabled")));
            cScaleSimple.Levels.Level1 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level2"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level2"),
                                                  "enabled")));
            cScaleSimple.Levels.Level2 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level3"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level3"),
                                                  "enabled")));
            cScaleSimple.Levels.Level3 = sLevel;

            sLevel.Description =
                XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level4"));
            sLevel.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(
                XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level4"),
                                                  "enabled")));
            // Level4 is the last of the five levels. A scale with more levels in the file would
            // have the extras ignored here.
            cScaleSimple.Levels.Level4 = sLevel;
            return cScaleSimple;
        }

        /// <summary>
        /// Turns a context child (a hypothesis, constraint or impact) into a cCoreR2 from its id
        /// attribute and its Code, Name and Description children. An element that has only an id
        /// attribute and no child elements returns null, because only child elements are counted.
        /// </summary>
        private static cCoreR2 ConvertElementToContext(XmlElement oXmlElement)
        {
            if (XmlCore.XEleGetElementsOfElement(oXmlElement).Length == 0) { return null; }
            // Id comes from the id attribute through int.Parse; the three texts are taken as they
            // stand. The tag name of the element is not checked, so any child of the container is
            // read the same way.
            return new cCoreR2()
                {
                    Id =
                        int.Parse(
                            XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id"))),
                    Code = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Code")),
                    Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name")),
                    Description =
                        XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"))

                };
        }

        /// <summary>
        /// Builds a cAsset from its id attribute, four text children, and a SecurityNeeds block
        /// with one sub-element per criterion. Each criterion gives a need value, a description and
        /// a comma-separated list of related impact ids.
        /// </summary>
        private static cAsset ConvertElementToAsset(XmlElement oXmlElement)
        {
            // One XmlElement variable is reassigned for each lookup and only used for the call
            // that follows, so the order of the pairs does not matter between fields.
            XmlElement element;
            cAsset cAsset = new cAsset();
            cAssetCriterion cAssetCriterion = null;

            // The asset id must be an integer attribute; int.Parse throws FormatException
            // otherwise, which aborts the whole LoadAssets call.
            cAsset.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Category");
            cAsset.Category = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cAsset.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cAsset.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cAsset.Description = XmlCore.XEleGetTextOfElement(element);

            // A fresh cAssetCriterion is made for each criterion, so no value carries over from
            // the previous block.
            cAssetCriterion = new cAssetCriterion();
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionD");
            // The need attribute on SecurityNeeds/CriterionD is parsed as an integer.
            // ConvertAssetToElement writes it from SecurityNeed.ToString(), so a saved file always
            // holds a plain number here.
            cAssetCriterion.SecurityNeed =
                int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "need")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionD/Description");
            cAssetCriterion.Description = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionD/RelatedImpactIDs");
            // Empty or missing text leaves RelatedImpactIds as the constructor made it. Otherwise
            // the text is split on commas and each part is parsed: "1,4,3,2" gives [1, 4, 3, 2].
            // int.Parse ignores surrounding spaces, so "1, 2" works, but "1,,2" or a trailing
            // comma gives an empty part and throws FormatException.
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                // Clearing before adding makes the list hold only the ids parsed from the file,
                // whatever the cAssetCriterion constructor put in it.
                cAssetCriterion.RelatedImpactIds.Clear();
                foreach (string i in tmp)
                {
                    cAssetCriterion.RelatedImpactIds.Add(int.Parse(i));
                }
            }
            // The D criterion is passed to new cAssetCriterion(...) and stored. The local is then
            // replaced with a new instance for the next criterion.
            cAsset.CriterionD = new cAssetCriterion(cAssetCriterion);

            // Integrity criterion, read from SecurityNeeds/CriterionI with the same need,
            // description and id-list steps as D.
            cAssetCriterion = new cAssetCriterion();
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionI");
            cAssetCriterion.SecurityNeed =
                int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "need")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionI/Description");
            cAssetCriterion.Description = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionI/RelatedImpactIDs");
            // Same comma-list rule as for D: empty text means no change, and any part that is not
            // an integer throws.
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                cAssetCriterion.RelatedImpactIds.Clear();
                foreach (string i in tmp)
                {
                    cAssetCriterion.RelatedImpactIds.Add(int.Parse(i));
                }
            }
            cAsset.CriterionI = new cAssetCriterion(cAssetCriterion);

            // Confidentiality criterion, read from SecurityNeeds/CriterionC.
            cAssetCriterion = new cAssetCriterion();
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionC");
            cAssetCriterion.SecurityNeed =
                int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "need")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionC/Description");
            cAssetCriterion.Description = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionC/RelatedImpactIDs");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                cAssetCriterion.RelatedImpactIds.Clear();
                foreach (string i in tmp)
                {
                    cAssetCriterion.RelatedImpactIds.Add(int.Parse(i));
                }
            }
            cAsset.CriterionC = new cAssetCriterion(cAssetCriterion);

            // Last criterion, read from SecurityNeeds/CriterionT. After it the asset has all four
            // criteria set.
            cAssetCriterion = new cAssetCriterion();
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionT");
            cAssetCriterion.SecurityNeed =
                int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "need")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionT/Description");
            cAssetCriterion.Description = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SecurityNeeds/CriterionT/RelatedImpactIDs");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                cAssetCriterion.RelatedImpactIds.Clear();
                foreach (string i in tmp)
                {
                    cAssetCriterion.RelatedImpactIds.Add(int.Parse(i));
                }
            }
            cAsset.CriterionT = new cAssetCriterion(cAssetCriterion);

            // An asset whose SecurityNeeds block lacks one of the four criterion elements cannot
            // be read cleanly, because each block parses its need attribute without a check.
            return cAsset;
        }

        /// <summary>
        /// Builds a cEntity from its id attribute, the Category, Code, Name and Description texts,
        /// and the SupportedAssetIDs comma list that ConvertEntityToElement writes.
        /// </summary>
        private static cEntity ConvertElementToEntity(XmlElement oXmlElement)
        {
            XmlElement element;
            cEntity cEntity = new cEntity();

            cEntity.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Category");
            cEntity.Category = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cEntity.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cEntity.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cEntity.Description = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SupportedAssetIDs");
            // Unlike the asset reader, this one does not clear the list first. Parsed ids are
            // appended to whatever SupportedAssetIds the cEntity constructor provides. Empty text
            // adds nothing, and a part that is not an integer throws FormatException.
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cEntity.SupportedAssetIds.Add(int.Parse(i));
                }
            }
            return cEntity;
        }

        /// <summary>
        /// Builds a cAttackMethod from its id, its four texts, and an ImpactedCriteria element
        /// whose d, i, c and t attributes are booleans. The sImpactedCriteria members are spelled
        /// CritetionD and so on, as declared, and are filled before the struct is assigned to the
        /// method.
        /// </summary>
        private static cAttackMethod ConvertElementToAttackMethod(XmlElement oXmlElement)
        {
            cAttackMethod cAttackMethod = new cAttackMethod();
            sImpactedCriteria sImpactedCriteria = new sImpactedCriteria();

            cAttackMethod.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            cAttackMethod.Category = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Category"));
            cAttackMethod.Code = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Code"));
            cAttackMethod.Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name"));
            cAttackMethod.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"));
            // All four attributes are read from the same ImpactedCriteria element; each lookup
            // fetches it again. They are parsed with Convert.ToBoolean, which expects the
            // "True"/"False" text that bool.ToString writes on save.
            sImpactedCriteria.CritetionD = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "d")));
            sImpactedCriteria.CritetionI = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "i")));
            sImpactedCriteria.CritetionC = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "c")));
            sImpactedCriteria.CritetionT = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "t")));
            // The criteria are assigned only after all four flags are set, so the attack method
            // receives the complete set.
            cAttackMethod.ImpactedCriteria = sImpactedCriteria;
            return cAttackMethod;
        }

        /// <summary>
        /// Builds a cVulnerability from two integer attributes, id and opportunity, the
        /// RelatedAttackMethodID element text as an integer, three texts, and the
        /// SupportedEntitiesIDs comma list.
        /// </summary>
        private static cVulnerability ConvertElementToVulnerability(XmlElement oXmlElement)
        {
            XmlElement element;
            cVulnerability cVulnerability = new cVulnerability();

            cVulnerability.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            // Opportunity is an attribute on the Vulnerability element, not a child element, and
            // must parse as an integer.
            cVulnerability.Opportunity = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "opportunity")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "RelatedAttackMethodID");
            // The text must be an integer; empty text makes int.Parse throw.
            // ConvertVulnerabilityToElement always writes a number here, so files saved by this
            // class read back without error.
            cVulnerability.RelatedAttackMethodId = int.Parse(XmlCore.XEleGetTextOfElement(element));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cVulnerability.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cVulnerability.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cVulnerability.Description = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "SupportedEntitiesIDs");
            // SupportedEntitiesIDs follows the same comma-list rule: empty means no ids, and each
            // part is parsed with int.Parse and appended to the existing list.
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                String[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cVulnerability.SupportedEntitiesIds.Add(int.Parse(i));
                }
            }
            return cVulnerability;
        }

        /// <summary>
        /// Builds a cThreat from its id attribute, the RelatedVulnerabilityID text parsed as an
        /// integer, and the Code, Name and Description texts.
        /// </summary>
        private static cThreat ConvertElementToThreat(XmlElement oXmlElement)
        {
            XmlElement element;
            cThreat cThreat = new cThreat();

            cThreat.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "RelatedVulnerabilityID");
            // The related vulnerability id is element text, not an attribute. Empty text throws
            // FormatException, because there is no empty check here.
            cThreat.RelatedVulnerabilityId = int.Parse(XmlCore.XEleGetTextOfElement(element));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cThreat.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cThreat.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cThreat.Description = XmlCore.XEleGetTextOfElement(element);
            return cThreat;
        }

        /// <summary>
        /// Builds a cRisk from its id, its related threat id, three texts, five severity integers,
        /// and nine comma-separated measure-coverage lists. The lists are gathered in one cCover,
        /// which is passed to new cCover(...) at the end.
        /// </summary>
        private static cRisk ConvertElementToRisk(XmlElement oXmlElement)
        {
            XmlElement element;
            cRisk cRisk = new cRisk();
            sSeverity sSeverity = new sSeverity();
            cCover cCover = new cCover();

            cRisk.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            // attention ne convient pas car en version 2.0 le risk peut se rapporter à une menace absente
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "RelatedThreatID");
            cRisk.RelatedThreatId = int.Parse(XmlCore.XEleGetTextOfElement(element));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cRisk.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cRisk.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cRisk.Description = XmlCore.XEleGetTextOfElement(element);
            // The Severity element carries max, d, i, c and t as integer attributes. max is read
            // as stored; it is not recomputed from the four criterion values on load.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Severity");
            sSeverity.Maximum = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "max")));
            sSeverity.CriterionD = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "d")));
            sSeverity.CriterionI = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "i")));
            sSeverity.CriterionC = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "c")));
            sSeverity.CriterionT = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(element, "t")));
            cRisk.Severity = sSeverity;
            // MeasuresCoverage holds exactly the children Level1, Level2, Level3, Level4, Level6,
            // Level8, Level9, Level12 and Level16. Other level names are neither read here nor
            // written by ConvertRiskToElement. Each list follows the usual rule: empty text adds
            // nothing, and "3,5" adds 3 and 5.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level1");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level1.Add(int.Parse(i));
                }
            }
            // Same parse for Level2; each level fills its own list on cCover.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level2");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level2.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level3");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level3.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level4");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level4.Add(int.Parse(i));
                }
            }
            // The sequence goes from Level4 straight to Level6, matching the writer exactly; a new
            // level must be added to both methods.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level6");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level6.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level8");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level8.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level9");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level9.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level12");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level12.Add(int.Parse(i));
                }
            }
            // Last coverage list. After it cCover holds every id read from the nine lists.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "MeasuresCoverage/Level16");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cCover.Level16.Add(int.Parse(i));
                }
            }
            // The coverage is passed to new cCover(...) before being stored on the risk.
            cRisk.MeasuresCoverage = new cCover(cCover);
            return cRisk;
        }

        /// <summary>
        /// Builds a cObjective from its id, Code, Name and Description, and five id lists under
        /// CoveredRiskIds/Level0 to Level4. Each list goes into CoveredItemsLevel0 to
        /// CoveredItemsLevel4, appending to the lists the constructor provides.
        /// </summary>
        private static cObjective ConvertElementToObjective(XmlElement oXmlElement)
        {
            XmlElement element;
            cObjective cObjective = new cObjective();

            cObjective.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cObjective.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cObjective.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cObjective.Description = XmlCore.XEleGetTextOfElement(element);
            // Level0 is read like the others: empty text is skipped, and "1,4,3,2" appends 1, 4, 3
            // and 2.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredRiskIds/Level0");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel0.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredRiskIds/Level1");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel1.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredRiskIds/Level2");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel2.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredRiskIds/Level3");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel3.Add(int.Parse(i));
                }
            }
            // Level4 is the highest covered-items level read for objectives.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredRiskIds/Level4");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel4.Add(int.Parse(i));
                }
            }
            return cObjective;
        }

        /// <summary>
        /// Measures share the cObjective model with objectives. The only difference in the file is
        /// the container name CoveredObjectivesIds instead of CoveredRiskIds, so this reader must
        /// be used only with Measure elements and ConvertElementToObjective only with Objective
        /// elements.
        /// </summary>
        private static cObjective ConvertElementToMeasure(XmlElement oXmlElement)
        {
            XmlElement element;
            cObjective cObjective = new cObjective();

            cObjective.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Code");
            cObjective.Code = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Name");
            cObjective.Name = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "Description");
            cObjective.Description = XmlCore.XEleGetTextOfElement(element);
            // The five levels are read from CoveredObjectivesIds/Level0 to Level4 into the same
            // CoveredItemsLevelN lists that objectives use.
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredObjectivesIds/Level0");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel0.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredObjectivesIds/Level1");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel1.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredObjectivesIds/Level2");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel2.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredObjectivesIds/Level3");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel3.Add(int.Parse(i));
                }
            }
            element = XmlCore.XEleGetElementOfElement(oXmlElement, "CoveredObjectivesIds/Level4");
            if (!string.IsNullOrEmpty(XmlCore.XEleGetTextOfElement(element)))
            {
                string[] tmp = XmlCore.XEleGetTextOfElement(element).Split(',');
                foreach (string i in tmp)
                {
                    cObjective.CoveredItemsLevel4.Add(int.Parse(i));
                }
            }
            return cObjective;
        }

        /// <summary>
        /// Writes a RASettings element with five text children in the order Title, Description,
        /// Author, Language, EbiosVersion. ConvertElementToRASettings finds each by name, so the
        /// order matters only for how the file looks.
        /// </summary>
        private static XmlElement ConvertRASettingsToElement(cRASettings settings)
        {
            XmlElement element = XmlCore.XEleCreateElement("RASettings");
            XmlElement subElement;

            subElement = XmlCore.XEleCreateElement("Title", settings.Title);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", settings.Description);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Author", settings.Author);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Language", settings.Language);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("EbiosVersion", settings.EbiosVersion);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Creates a Version element with id, date and comment attributes and an empty skeleton of
        /// every section container. Each later save method finds its container by path and fails to
        /// locate it if this skeleton is missing. The load methods likewise expect the containers
        /// to exist.
        /// </summary>
        private static XmlElement ConvertRAVersionToElement(sVersion version)
        {
            XmlElement element = XmlCore.XEleCreateElement("Version");
            XmlElement subElement, subSubElement;
            XmlAttribute xmlAttribute;

            // The id is written with int.ToString. The version methods build [@id='n'] XPath
            // predicates from the same ToString, so the text written here is the key every later
            // lookup compares.
            xmlAttribute = XmlCore.XAttCreateAttribute("id", version.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("date", version.Date);
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("comment", version.Comment);
            XmlCore.XAttAddAttribute(element, xmlAttribute);

            // The Scales container holds four empty scale elements. Their tag names are the names
            // SaveScaleNeeds uses, and the names SaveScaleClassic and LoadScaleSimple take as
            // elementname; FillFile passes Opportunities, Objectives and Measures.
            subElement = XmlCore.XEleCreateElement("Scales");
            subSubElement = XmlCore.XEleCreateElement("SecurityNeeds");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Opportunities");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Objectives");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Measures");
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);

            // The Contexts container holds Description, with empty Perimeter and System children,
            // plus the Hypotheses, Constraints and Impacts lists addressed by SaveContexts and
            // LoadContexts.
            subElement = XmlCore.XEleCreateElement("Contexts");
            subSubElement = XmlCore.XEleCreateElement("Description");
            XmlElement subSubSubElement = XmlCore.XEleCreateElement("Perimeter");
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            subSubSubElement = XmlCore.XEleCreateElement("System");
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Hypotheses");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Constraints");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Impacts");
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            // Assets and Entities are direct children of the Version, as their load and save paths
            // expect.
            subElement = XmlCore.XEleCreateElement("Assets");
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Entities");
            XmlCore.XEleAddElement(element, subElement);
            // This Threats element contains AttackMethods, Vulnerabilities and a second element
            // also named Threats. That is why the threat list lives at the path Threats/Threats.
            subElement = XmlCore.XEleCreateElement("Threats");
            subSubElement = XmlCore.XEleCreateElement("AttackMethods");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Vulnerabilities");
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Threats");
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            // Risks, Objectives and Measures are direct children of Version. They are separate
            // from the Objectives and Measures scale elements under Scales, so the two pairs are
            // told apart only by their full paths.
            subElement = XmlCore.XEleCreateElement("Risks");
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Objectives");
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Measures");
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes a security-needs scale as a SecurityNeeds element with Name, Description and four
        /// criterion elements. Each criterion has an enabled attribute, three description children
        /// and Level0 to Level4. A null scale gives an empty SecurityNeeds element, which
        /// ConvertElementToScaleNeeds reads back as null.
        /// </summary>
        private static XmlElement ConvertScaleToElement(cScaleNeeds scale)
        {
            XmlElement element = XmlCore.XEleCreateElement("SecurityNeeds");
            XmlElement subElement, subSubElement;
            XmlAttribute xmlAttribute;
            // The null check comes after the element is created, so callers always receive an
            // element to put in place of the old one.
            if (scale == null) { return element; }
            // création du nom et de la description
            subElement = XmlCore.XEleCreateElement("Name", scale.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", scale.Description);
            XmlCore.XEleAddElement(element, subElement);
            // Création de CriterionD
            subElement = XmlCore.XEleCreateElement("CriterionD");
            // bool.ToString writes "True" or "False", the form that Convert.ToBoolean reads back
            // in ConvertElementToScaleNeeds.
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            subSubElement = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionD.DescriptionAsset);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionD.DescriptionFunction);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionInformation",
                                                      scale.CriterionD.DescriptionInformation);
            XmlCore.XEleAddElement(subElement, subSubElement);
            // Each level is written as an element whose text is the description and whose enabled
            // attribute is the flag, and is appended to the criterion before the next level is
            // built.
            subSubElement = XmlCore.XEleCreateElement("Level0", scale.CriterionD.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionD.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level1", scale.CriterionD.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionD.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2", scale.CriterionD.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionD.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3", scale.CriterionD.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionD.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4", scale.CriterionD.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionD.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            // The criterion element is appended to SecurityNeeds only after all its children are
            // added, so the criteria appear in the order D, I, C, T.
            XmlCore.XEleAddElement(element, subElement);
            // Création de CriterionI
            subElement = XmlCore.XEleCreateElement("CriterionI");
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            subSubElement = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionI.DescriptionAsset);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionI.DescriptionFunction);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionInformation",
                                                      scale.CriterionI.DescriptionInformation);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level0", scale.CriterionI.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionI.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level1", scale.CriterionI.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionI.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2", scale.CriterionI.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionI.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3", scale.CriterionI.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionI.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4", scale.CriterionI.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionI.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            // Création de CriterionC
            subElement = XmlCore.XEleCreateElement("CriterionC");
            // Confidentiality criterion, written with the same attribute and eight children as the
            // blocks above.
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            subSubElement = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionC.DescriptionAsset);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionC.DescriptionFunction);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionInformation",
                                                      scale.CriterionC.DescriptionInformation);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level0", scale.CriterionC.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionC.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level1", scale.CriterionC.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionC.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2", scale.CriterionC.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionC.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3", scale.CriterionC.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionC.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4", scale.CriterionC.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionC.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            // Création de CriterionT
            subElement = XmlCore.XEleCreateElement("CriterionT");
            // Last criterion block, for CriterionT.
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            subSubElement = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionT.DescriptionAsset);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionT.DescriptionFunction);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("DescriptionInformation",
                                                      scale.CriterionT.DescriptionInformation);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level0", scale.CriterionT.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionT.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level1", scale.CriterionT.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionT.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2", scale.CriterionT.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionT.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3", scale.CriterionT.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionT.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4", scale.CriterionT.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled",
                                                       scale.CriterionT.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            // The result replaces the existing SecurityNeeds element through XEleUpdateElement in
            // SaveScaleNeeds.
            return element;
        }

        /// <summary>
        /// Writes a flat scale under a caller-chosen tag, with Name, Description and Level0 to
        /// Level4, each level carrying an enabled attribute. A null scale gives an empty element
        /// with that tag, which ConvertElementToScaleSimple reads back as null.
        /// </summary>
        private static XmlElement ConvertScaleToElement(cScaleSimple scale, string elementname)
        {
            XmlElement element = XmlCore.XEleCreateElement(elementname);
            XmlElement subElement;
            XmlAttribute xmlAttribute;
            if (scale == null) { return element; }
            subElement = XmlCore.XEleCreateElement("Name", scale.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", scale.Description);
            XmlCore.XEleAddElement(element, subElement);
            // Levels are written as direct children of the scale element, with no criterion
            // wrapper, matching the paths Level0 to Level4 used by the reader.
            subElement = XmlCore.XEleCreateElement("Level0", scale.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Level1", scale.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Level2", scale.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Level3", scale.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Level4", scale.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes one context item with an id attribute and Code, Name and Description children,
        /// tagged with elementname. A null item returns null instead of an element. SaveContexts
        /// passes its container name, so each item ends up tagged like its container, for example
        /// Hypotheses inside Hypotheses. The reader ignores tag names, so this reads back.
        /// </summary>
        private static XmlElement ConvertContextToElement(cCoreR2 cc, string elementname)
        {
            if (cc == null) { return null; }
            XmlElement element = XmlCore.XEleCreateElement(elementname);
            XmlElement subElement;
            XmlAttribute xmlAttribute;
            // The id is written as an attribute; ConvertElementToContext parses the same attribute
            // back with int.Parse.
            xmlAttribute = XmlCore.XAttCreateAttribute("id", cc.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("Code", cc.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", cc.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", cc.Description);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes an Asset element with its id attribute, four text children, and a SecurityNeeds
        /// block with one child per criterion, in the order D, I, C, T. Each criterion carries a
        /// need attribute, a Description and a comma-joined RelatedImpactIDs list.
        /// </summary>
        private static XmlElement ConvertAssetToElement(cAsset asset)
        {
            XmlElement element = XmlCore.XEleCreateElement("Asset");
            XmlElement subElement, subSubElement, subSubSubElement;
            XmlAttribute xmlAttribute;

            xmlAttribute = XmlCore.XAttCreateAttribute("id", asset.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("Category", asset.Category);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Code", asset.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", asset.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", asset.Description);
            XmlCore.XEleAddElement(element, subElement);
            // The SecurityNeeds wrapper is filled with the four criteria before it is appended to
            // the asset.
            subElement = XmlCore.XEleCreateElement("SecurityNeeds");

            subSubElement = XmlCore.XEleCreateElement("CriterionD");
            // The need is written as integer text; ConvertElementToAsset parses it back from this
            // attribute.
            xmlAttribute = XmlCore.XAttCreateAttribute("need", asset.CriterionD.SecurityNeed.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            subSubSubElement = XmlCore.XEleCreateElement("Description", asset.CriterionD.Description);
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            // Each id is turned to a string and joined with commas: [1, 4, 3, 2] becomes
            // "1,4,3,2". An empty list becomes an empty string, which the reader skips, so an
            // empty list reads back as empty.
            subSubSubElement = XmlCore.XEleCreateElement("RelatedImpactIDs",
                                                         string.Join(",",
                                                                     Array.ConvertAll<int, string>(
                                                                         asset.CriterionD.RelatedImpactIds.ToArray(),
                                                                         delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            XmlCore.XEleAddElement(subElement, subSubElement);

            // The I, C and T blocks repeat the D block; each must change together with the
            // matching block in ConvertElementToAsset.
            subSubElement = XmlCore.XEleCreateElement("CriterionI");
            xmlAttribute = XmlCore.XAttCreateAttribute("need", asset.CriterionI.SecurityNeed.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            subSubSubElement = XmlCore.XEleCreateElement("Description", asset.CriterionI.Description);
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            subSubSubElement = XmlCore.XEleCreateElement("RelatedImpactIDs",
                                                         string.Join(",",
                                                                     Array.ConvertAll<int, string>(
                                                                         asset.CriterionI.RelatedImpactIds.ToArray(),
                                                                         delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            XmlCore.XEleAddElement(subElement, subSubElement);

            subSubElement = XmlCore.XEleCreateElement("CriterionC");
            xmlAttribute = XmlCore.XAttCreateAttribute("need", asset.CriterionC.SecurityNeed.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            subSubSubElement = XmlCore.XEleCreateElement("Description", asset.CriterionC.Description);
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            subSubSubElement = XmlCore.XEleCreateElement("RelatedImpactIDs",
                                                         string.Join(",",
                                                                     Array.ConvertAll<int, string>(
                                                                         asset.CriterionC.RelatedImpactIds.ToArray(),
                                                                         delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            XmlCore.XEleAddElement(subElement, subSubElement);

            subSubElement = XmlCore.XEleCreateElement("CriterionT");
            xmlAttribute = XmlCore.XAttCreateAttribute("need", asset.CriterionT.SecurityNeed.ToString());
            XmlCore.XAttAddAttribute(subSubElement, xmlAttribute);
            subSubSubElement = XmlCore.XEleCreateElement("Description", asset.CriterionT.Description);
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            subSubSubElement = XmlCore.XEleCreateElement("RelatedImpactIDs",
                                                         string.Join(",",
                                                                     Array.ConvertAll<int, string>(
                                                                         asset.CriterionT.RelatedImpactIds.ToArray(),
                                                                         delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subSubElement, subSubSubElement);
            XmlCore.XEleAddElement(subElement, subSubElement);

            // The SecurityNeeds wrapper is appended last, after Category, Code, Name and
            // Description.
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes an Entity element with its id attribute, four texts and SupportedAssetIDs as a
        /// comma-joined list that ConvertElementToEntity splits and parses back.
        /// </summary>
        private static XmlElement ConvertEntityToElement(cEntity entity)
        {
            XmlElement element = XmlCore.XEleCreateElement("Entity");
            XmlElement subElement;
            XmlAttribute xmlAttribute;
            xmlAttribute = XmlCore.XAttCreateAttribute("id", entity.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("Category", entity.Category);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Code", entity.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", entity.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", entity.Description);
            XmlCore.XEleAddElement(element, subElement);
            // An entity with no supported assets writes an empty SupportedAssetIDs element; the
            // reader then adds nothing.
            subElement = XmlCore.XEleCreateElement("SupportedAssetIDs",
                                                   string.Join(",",
                                                               Array.ConvertAll<int, string>(
                                                                   entity.SupportedAssetIds.ToArray(),
                                                                   delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes an AttackMethod element with its id attribute, four texts and an ImpactedCriteria
        /// element whose d, i, c and t attributes hold the four boolean flags as "True" or "False".
        /// </summary>
        private static XmlElement ConvertAttackMethodToElement(cAttackMethod am)
        {
            XmlElement element = XmlCore.XEleCreateElement("AttackMethod");
            XmlElement subElement;
            XmlAttribute xmlAttribute;

            xmlAttribute = XmlCore.XAttCreateAttribute("id", am.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("Category", am.Category);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Code", am.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", am.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", am.Description);
            XmlCore.XEleAddElement(element, subElement);

            // The four flags share one element, as the reader expects; it fetches ImpactedCriteria
            // again for each attribute.
            subElement = XmlCore.XEleCreateElement("ImpactedCriteria");
            xmlAttribute = XmlCore.XAttCreateAttribute("d", am.ImpactedCriteria.CritetionD.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("i", am.ImpactedCriteria.CritetionI.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("c", am.ImpactedCriteria.CritetionC.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("t", am.ImpactedCriteria.CritetionT.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);

            return element;
        }

        /// <summary>
        /// Writes a Vulnerability element with id and opportunity attributes, the related
        /// attack-method id as element text, three texts, and the comma-joined SupportedEntitiesIDs
        /// list.
        /// </summary>
        private static XmlElement ConvertVulnerabilityToElement(cVulnerability vuln)
        {
            XmlElement element, subElement;
            XmlAttribute xmlAttribute;
            // The entity-id list is joined before the element is built: ids [1, 4, 3, 2] give
            // "1,4,3,2", and an empty list gives an empty string.
            string s = string.Join(",",
                                   Array.ConvertAll<int, string>(vuln.SupportedEntitiesIds.ToArray(),
                                                                 delegate(int i) { return i.ToString(); }));
            element = XmlCore.XEleCreateElement("Vulnerability");
            xmlAttribute = XmlCore.XAttCreateAttribute("id", vuln.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("opportunity", vuln.Opportunity.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            // The related attack-method id is written as text, which ConvertElementToVulnerability
            // parses back with int.Parse.
            subElement = XmlCore.XEleCreateElement("RelatedAttackMethodID", vuln.RelatedAttackMethodId.ToString());
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Code", vuln.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", vuln.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", vuln.Description);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("SupportedEntitiesIDs", s);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes a Threat element with its id attribute, the related vulnerability id as element
        /// text, and the Code, Name and Description texts.
        /// </summary>
        private static XmlElement ConvertThreatToElement(cThreat threat)
        {
            XmlElement element = XmlCore.XEleCreateElement("Threat");
            XmlElement subElement;
            XmlAttribute xmlAttribute;
            xmlAttribute = XmlCore.XAttCreateAttribute("id", threat.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            // Written with int.ToString so the reader's int.Parse always gets a number.
            subElement = XmlCore.XEleCreateElement("RelatedVulnerabilityID", threat.RelatedVulnerabilityId.ToString());
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Code", threat.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", threat.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", threat.Description);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes a Risk element with its id, related threat id, three texts, a Severity element
        /// with five integer attributes, and a MeasuresCoverage element holding the nine
        /// comma-joined level lists in the order the reader expects.
        /// </summary>
        private static XmlElement ConvertRiskToElement(cRisk risk)
        {
            XmlElement element = XmlCore.XEleCreateElement("Risk");
            XmlElement subElement, subSubElement;
            XmlAttribute xmlAttribute;

            xmlAttribute = XmlCore.XAttCreateAttribute("id", risk.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("RelatedThreatID", risk.RelatedThreatId.ToString());
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Code", risk.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", risk.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", risk.Description);
            XmlCore.XEleAddElement(element, subElement);
            // Maximum is written as it is held on the risk; nothing here recomputes it from the
            // four criterion values.
            subElement = XmlCore.XEleCreateElement("Severity");
            xmlAttribute = XmlCore.XAttCreateAttribute("max", risk.Severity.Maximum.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("d", risk.Severity.CriterionD.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("i", risk.Severity.CriterionI.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("c", risk.Severity.CriterionC.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("t", risk.Severity.CriterionT.ToString());
            XmlCore.XAttAddAttribute(subElement, xmlAttribute);
            XmlCore.XEleAddElement(element, subElement);
            // MeasuresCoverage gets one child per cCover list: Level1, 2, 3, 4, 6, 8, 9, 12 and
            // 16. Empty lists are written as empty elements.
            subElement = XmlCore.XEleCreateElement("MeasuresCoverage");

            // Each list is joined with commas; a Level1 list of [7, 9] is written as "7,9".
            subSubElement = XmlCore.XEleCreateElement("Level1",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level1.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level2.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level3.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level4.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level6",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level6.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level8",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level8.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level9",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level9.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level12",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level12.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level16",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(
                                                      risk.MeasuresCoverage.Level16.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            // The coverage block is appended last, after Severity.
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes an Objective element with id, three texts, and a CoveredRiskIds wrapper holding
        /// Level0 to Level4 as comma-joined lists taken from CoveredItemsLevel0 to
        /// CoveredItemsLevel4.
        /// </summary>
        private static XmlElement ConvertObjectiveToElement(cObjective obj)
        {
            XmlElement element = XmlCore.XEleCreateElement("Objective");
            XmlElement subElement, subSubElement;
            XmlAttribute xmlAttribute;

            xmlAttribute = XmlCore.XAttCreateAttribute("id", obj.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("Code", obj.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", obj.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", obj.Description);
            XmlCore.XEleAddElement(element, subElement);
            // The wrapper name CoveredRiskIds is what ConvertElementToObjective reads. It differs
            // from the CoveredObjectivesIds used for measures, although both come from the same
            // cObjective lists.
            subElement = XmlCore.XEleCreateElement("CoveredRiskIds");
            subSubElement = XmlCore.XEleCreateElement("Level0",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel0.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level1",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel1.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel2.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel3.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel4.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        /// <summary>
        /// Writes a Measure element from a cObjective. It matches ConvertObjectiveToElement except
        /// for the root tag Measure and the wrapper CoveredObjectivesIds, which
        /// ConvertElementToMeasure reads.
        /// </summary>
        private static XmlElement ConvertMeasureToElement(cObjective obj)
        {
            XmlElement element = XmlCore.XEleCreateElement("Measure");
            XmlElement subElement, subSubElement;
            XmlAttribute xmlAttribute;

            xmlAttribute = XmlCore.XAttCreateAttribute("id", obj.Id.ToString());
            XmlCore.XAttAddAttribute(element, xmlAttribute);
            subElement = XmlCore.XEleCreateElement("Code", obj.Code);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Name", obj.Name);
            XmlCore.XEleAddElement(element, subElement);
            subElement = XmlCore.XEleCreateElement("Description", obj.Description);
            XmlCore.XEleAddElement(element, subElement);
            // Level0 to Level4 are written in order; an empty list becomes an empty element that
            // the reader skips.
            subElement = XmlCore.XEleCreateElement("CoveredObjectivesIds");
            subSubElement = XmlCore.XEleCreateElement("Level0",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel0.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level1",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel1.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level2",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel2.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level3",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel3.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            subSubElement = XmlCore.XEleCreateElement("Level4",
                                                      string.Join(",",
                                                      Array.ConvertAll<int, string>(obj.CoveredItemsLevel4.ToArray(),
                                                      delegate(int i) { return i.ToString(); })));
            XmlCore.XEleAddElement(subElement, subSubElement);
            XmlCore.XEleAddElement(element, subElement);
            return element;
        }

        #endregion

        /// <summary>
        /// create a new xml risk analysis file
        ///     at the current file path with the current file language
        /// </summary>
        public static void CreateFile()
        {
            // the root element of the new file is the selected model -> a new tree
            XmlElement element;
            // The settings take a fixed title string and the static fileLanguage, so FileLanguage
            // and XmlFile both have to be set before this overload is called.
            cRASettings settings = new cRASettings("EBIOS v2", fileLanguage);
            // création du fichier à partir du minimum nécessaire

            XmlCore.XDocCreate();
            // XDocCreate replaces XmlCore's current document, so it must come before the
            // declaration and root are added. The absolute path /Configuration used below resolves
            // against the root created here.
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));
            // enregistrement des settings de l'analyse de risques
            element = ConvertRASettingsToElement(settings);
            // Settings go in first, as /Configuration/RASettings, the path LoadRASettings and
            // SaveRASettings use.
            XmlCore.XEleAddElement("/Configuration", element);
            // creation de l'element pour les versions
            element = XmlCore.XEleCreateElement("Versions");
            // The Versions container is left empty. AddRAVersion must run before any per-version
            // load or save, because those paths all go through a Version element.
            XmlCore.XEleAddElement("/Configuration", element);
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }
        // surcharge permettant de spécifier un fichier d'analyse de risques défini
        //      et recupere le chemin du repertoire pour le nouveau fichier
        public static void CreateFile(string xmlfilepath, string language)
        {
            // Only the path is stored in the static field; FileLanguage keeps its old value, and
            // language is used just for these settings.
            xmlFile = xmlfilepath;
            // the root element of the new file is the selected model -> a new tree
            XmlElement element;

            // The language argument goes into the settings in place of the static FileLanguage.
            cRASettings settings = new cRASettings("EBIOS v2", language);
            // création du fichier à partir du minimum nécessaire
            XmlCore.XDocCreate();
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));
            // enregistrement des settings de l'analyse de risques
            element = ConvertRASettingsToElement(settings);
            XmlCore.XEleAddElement("/Configuration", element);
            // creation de l'element pour les versions
            element = XmlCore.XEleCreateElement("Versions");
            XmlCore.XEleAddElement("/Configuration", element);
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }
        public static void CreateFile(string xmlfilepath, cRASettings srasettings)
        {
            // Like the previous overload, this one stores the path in the static field so later
            // calls use the new file.
            xmlFile = xmlfilepath;
            // the root element of the new file is the selected model -> a new tree
            XmlElement element;
            // The caller's settings are wrapped in a new cRASettings before being converted, so
            // every settings field comes from srasettings and not from FileLanguage.
            cRASettings settings = new cRASettings(srasettings);
            // création du fichier à partir du minimum nécessaire
            XmlCore.XDocCreate();
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));
            // enregistrement des settings de l'analyse de risques
            element = ConvertRASettingsToElement(settings);
            XmlCore.XEleAddElement("/Configuration", element);
            // creation de l'element pour les versions
            element = XmlCore.XEleCreateElement("Versions");
            // As in the other overloads, Versions is left empty until AddRAVersion adds one.
            XmlCore.XEleAddElement("/Configuration", element);
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }
        /// <summary>
        /// create a new xml file and fill with basic settings to start analysis
        /// </summary>
        /// <param name="version"></param>
        public static void CreateFile(sVersion version)
        {
            // the root element of the new file is the selected model -> a new tree
            XmlElement element, subelement;
            // Uses the static XmlFile and FileLanguage like the parameterless overload, but also
            // writes the given version below.
            cRASettings settings = new cRASettings("EBIOS v2", fileLanguage);
            // création du fichier à partir du minimum nécessaire
            XmlCore.XDocCreate();
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));
            // enregistrement des settings de l'analyse de risques
            element = ConvertRASettingsToElement(settings);
            XmlCore.XEleAddElement("/Configuration", element);
            // creation de l'element pour les versions
            element = XmlCore.XEleCreateElement("Versions");
            // The version is written with its full empty skeleton, so the file can take section
            // saves for this version id right after creation, with no separate AddRAVersion call.
            subelement = ConvertRAVersionToElement(version);
            XmlCore.XEleAddElement(element, subelement);
            // The Versions element is filled before it is added under /Configuration, so the
            // document is saved with a complete version already in place.
            XmlCore.XEleAddElement("/Configuration", element);
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }
        /// <summary>
        /// Ajoute une version à l'analyse de risques
        ///     en ajoutant tous les éléments suivants vs racine du fichier de l'analyse
        /// </summary>
        /// <param name="version"></param>
        public static void AddRAVersion(sVersion version)
        {
            // Appends a new Version to the existing file. Nothing checks for an existing Version
            // with the same id, so adding an id twice leaves two Version elements that both match
            // [@id='n'].
            string xPath;
            xPath = "/Configuration/Versions";
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // The Versions container comes from the document just loaded; the file must have been
            // made by one of the CreateFile overloads.
            XmlElement element = XmlCore.XEleGetElement(xPath);            // récupération de la version
            // il faut ajouter l'element XML de la version "date, commentaire, scales..."
            XmlCore.XEleAddElement(element, ConvertRAVersionToElement(version));
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }
        /// <summary>
        /// Met à jour la date et le commentaire d'une version de l'analyse de risques
        /// </summary>
        /// <param name="version"></param>
        public static void UpdateRAVersion(sVersion version)
        {
            // Rewrites only the date and comment attributes of the Version whose id attribute
            // equals version.Id. Its sections and its id are left alone.
            string xPath;
            // The predicate compares attribute text, so version.Id 4 matches only id='4', exactly
            // as ConvertRAVersionToElement wrote it.
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']", version.Id.ToString());
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // récupération de la version
            XmlCore.XAttRemoveAttribute(xPath, "date");
            // Both attributes are removed before being added again, so the Version never ends up
            // with two date or two comment attributes.
            XmlCore.XAttRemoveAttribute(xPath, "comment");
            XmlAttribute xmlAttribute;
            xmlAttribute = XmlCore.XAttCreateAttribute("date", version.Date);
            // The new attributes are added through the same XPath, after id, which keeps its
            // place.
            XmlCore.XAttAddAttribute(xPath, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("comment", version.Comment);
            XmlCore.XAttAddAttribute(xPath, xmlAttribute);

            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }
        /// <summary>
        /// delete a version and all elements inside
        /// </summary>
        /// <param name="version"></param>
        public static void RemoveRAVersion(int version)
        {
            // Deletes the Version element whose id equals the argument, together with everything
            // below it: scales, contexts, assets, threats, risks, objectives and measures.
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']", version.ToString());
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // Removal happens in the loaded document and only reaches the file at the save below.
            XmlCore.XEleRemoveElement(xPath);
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// load the settings of the actual risk analysis
        /// </summary>
        /// <returns></returns>
        public static cRASettings LoadRASettings()
        {
            // The new object made here is replaced by the result of the conversion; the value
            // returned is always what ConvertElementToRASettings builds.
            cRASettings cRet = new cRASettings();
            string xPath;

            xPath = "/Configuration/RASettings";
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // The settings element is read from the freshly loaded file, so edits saved by other
            // methods since the last call are seen.
            cRet = ConvertElementToRASettings(XmlCore.XEleGetElement(xPath));
            return cRet;
        }

        /// <summary>
        /// load versions of the analysis of risks
        ///     the lengh of the array is the number of versions in the document
        /// </summary>
        /// <returns></returns>
        public static List<sVersion> LoadRAVersions()
        {
            // Returns one sVersion per child element of Versions, in document order, which is the
            // order they were appended. A file with no versions gives an empty list.
            List<sVersion> cRet = new List<sVersion>();
            XmlElement[] xElements;
            string xPath;

            xPath = "/Configuration/Versions";
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // Every child of Versions is assumed to be a Version element with an integer id
            // attribute; int.Parse throws otherwise.
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                // Each converted version is passed to new sVersion(...) before being added to the
                // result.
                cRet.Add(new sVersion(ConvertElementToRAVersion(element)));
            }
            return cRet;
        }

        public static cScaleNeeds LoadScaleNeeds(int version)
        {
            // The object created here is replaced below, so the method returns null when the
            // stored SecurityNeeds element has no children, as a fresh version skeleton has.
            cScaleNeeds cRet = new cScaleNeeds(0);
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Scales", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // The security-needs scale sits at Scales/SecurityNeeds inside the Version with the
            // given id.
            XmlElement element = XmlCore.XEleGetElement(string.Format("{0}/SecurityNeeds", xPath));
            cRet = ConvertElementToScaleNeeds(element);
            return cRet;
        }

        public static cScaleSimple LoadScaleSimple(int version, string elementname)
        {
            // As in LoadScaleNeeds, the result is whatever ConvertElementToScaleSimple returns,
            // including null for an empty scale element.
            cScaleSimple cRet = new cScaleSimple(0);
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Scales", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            // elementname picks the scale under Scales; the skeleton has Opportunities, Objectives
            // and Measures for it.
            XmlElement element = XmlCore.XEleGetElement(string.Format("{0}/{1}", xPath, elementname));
            cRet = ConvertElementToScaleSimple(element);
            return cRet;
        }

        /// <summary>
        /// Returns a two-entry array: index 0 holds the Perimeter text and index 1 the System text,
        /// both under Contexts/Description of the given version.
        /// </summary>
        public static string[] LoadContextDescription(int version)
        {
            string[] cRet = new string[2];
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Contexts/Description", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(string.Format("{0}/Perimeter", xPath));
            // SaveContextDescription uses the same index order, so the two methods must stay in
            // step.
            cRet[0] = XmlCore.XEleGetTextOfElement(element);
            element = XmlCore.XEleGetElement(string.Format("{0}/System", xPath));
            cRet[1] = XmlCore.XEleGetTextOfElement(element);
            return cRet;
        }

        /// <summary>
        /// elementname chooses the context list under Contexts: Hypotheses, Constraints or Impacts
        /// in the skeleton. Every child of that container is read, whatever its tag.
        /// </summary>
        public static List<cCoreR2> LoadContexts(int version, string elementname)
        {
            List<cCoreR2> cRet = new List<cCoreR2>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Contexts/{1}", version,elementname);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                // Each item goes through new cCoreR2(...). ConvertElementToContext returns null
                // for an item without child elements, and that null is what this constructor then
                // receives.
                cRet.Add(new cCoreR2(ConvertElementToContext(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Reads every child of the Assets container of the given version as an asset, in document
        /// order; an empty container gives an empty list.
        /// </summary>
        public static List<cAsset> LoadAssets(int version)
        {
            List<cAsset> cRet = new List<cAsset>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Assets", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                // A malformed asset, such as a criterion need that is not an integer, throws out
                // of the loop and no list is returned.
                cRet.Add(new cAsset(ConvertElementToAsset(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Reads every child of the Entities container as an entity; the order follows the file.
        /// </summary>
        public static List<cEntity> LoadEntities(int version)
        {
            List<cEntity> cRet = new List<cEntity>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Entities", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cEntity(ConvertElementToEntity(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Attack methods live under the Threats container of the version, in its AttackMethods
        /// child.
        /// </summary>
        public static List<cAttackMethod> LoadAttackMethods(int version)
        {
            List<cAttackMethod> cRet = new List<cAttackMethod>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Threats/AttackMethods", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cAttackMethod(ConvertElementToAttackMethod(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Vulnerabilities also live under Threats, in its Vulnerabilities child.
        /// </summary>
        public static List<cVulnerability> LoadVulnerabilities(int version)
        {
            List<cVulnerability> cRet = new List<cVulnerability>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Threats/Vulnerabilities", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cVulnerability(ConvertElementToVulnerability(element)));
            }
            return cRet;
        }

        /// <summary>
        /// The threat list is the inner Threats element inside the outer Threats container, hence
        /// the doubled name in the path.
        /// </summary>
        public static List<cThreat> LoadThreats(int version)
        {
            List<cThreat> cRet = new List<cThreat>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Threats/Threats", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cThreat(ConvertElementToThreat(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Reads the Risks container, a direct child of Version, converting each child with
        /// ConvertElementToRisk.
        /// </summary>
        public static List<cRisk> LoadRisks(int version)
        {
            List<cRisk> cRet = new List<cRisk>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Risks", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cRisk(ConvertElementToRisk(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Uses the Objectives container directly under Version, not the Objectives scale under
        /// Scales.
        /// </summary>
        public static List<cObjective> LoadObjectives(int version)
        {
            List<cObjective> cRet = new List<cObjective>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Objectives", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cObjective(ConvertElementToObjective(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Reads the top-level Measures container with the measure reader; the results share the
        /// cObjective type with objectives.
        /// </summary>
        public static List<cObjective> LoadMeasures(int version)
        {
            List<cObjective> cRet = new List<cObjective>();
            XmlElement[] xElements;
            string xPath;

            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Measures", version);
            // un fichier de type xml ça se lit obligatoirement depuis l'élément racine donc on va chercher "Configuration"
            XmlCore.XDocLoad(xmlFile);
            xElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(xPath));
            foreach (XmlElement element in xElements)
            {
                cRet.Add(new cObjective(ConvertElementToMeasure(element)));
            }
            return cRet;
        }

        /// <summary>
        /// Replaces the RASettings children with ones built from settings and saves the file. The
        /// old children are removed first, so fields absent from the new settings do not survive.
        /// </summary>
        public static void SaveRASettings(cRASettings settings)
        {
            string xPath;
            // enregistrement des settings de l'analyse de risques
            xPath = "/Configuration/RASettings";
            // The file is reloaded so the change is applied to its current content, not to a
            // document left in XmlCore by an earlier call.
            XmlCore.XDocLoad(xmlFile);
            // récupération de l'élément des settings
            XmlElement element = XmlCore.XEleGetElement(xPath);
            // suppression des sous éléments
            XmlCore.XEleRemoveElements(element);
            // reconstruction du sous-élément
            XmlElement newElement = ConvertRASettingsToElement(settings);
            // update en mode replace
            XmlCore.XEleUpdateElement(element, newElement);
            // enregistrement du document
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Empties Scales/SecurityNeeds of the given version and puts in the element built from
        /// scale. A null scale leaves an empty element, which LoadScaleNeeds turns back into null.
        /// </summary>
        public static void SaveScaleNeeds(int version, cScaleNeeds scale)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Scales/SecurityNeeds", version);
            XmlCore.XDocLoad(xmlFile);
            // The container must exist, which requires a version skeleton from AddRAVersion or
            // CreateFile(sVersion) with this id.
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            XmlElement newElement = ConvertScaleToElement(scale);
            XmlCore.XEleUpdateElement(element, newElement);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Same replace pattern for a flat scale; elementname is both the path under Scales and the
        /// tag of the rebuilt element, so it must be one of the names in the skeleton.
        /// </summary>
        public static void SaveScaleClassic(int version, cScaleSimple scale,string elementname)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Scales/{1}", version,elementname);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            XmlElement newElement = ConvertScaleToElement(scale, elementname);
            XmlCore.XEleUpdateElement(element, newElement);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Sets the Perimeter text to context[0] and the System text to context[1]. An array
        /// shorter than two throws IndexOutOfRangeException before anything is saved.
        /// </summary>
        public static void SaveContextDescription(int version, string[] context)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Contexts/Description", version);
            XmlCore.XDocLoad(xmlFile);
            // The texts are set in place by path instead of rebuilding the Description element, so
            // the Perimeter and System elements themselves stay.
            XmlCore.XEleSetTextOfElement(string.Format("{0}/Perimeter", xPath),context[0]);
            XmlCore.XEleSetTextOfElement(string.Format("{0}/System", xPath), context[1]);
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Replaces all items in the named context list with the given ones, in list order. An
        /// empty list leaves the container empty, and item ids are written as given, with no
        /// renumbering.
        /// </summary>
        public static void SaveContexts(int version, List<cCoreR2> contexts,string elementname)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Contexts/{1}", version,elementname);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            // Old children are removed first; without this each save would append the list again
            // after the previous one.
            XmlCore.XEleRemoveElements(element);
            foreach (cCoreR2 cc in contexts)
            {
                // Each item is tagged with the container name. The list must not contain null,
                // since ConvertContextToElement returns null for a null item.
                XmlCore.XEleAddElement(element, ConvertContextToElement(cc, elementname));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites the Assets container of the version from the list. The whole list is saved each
        /// time, so the caller passes the full set, not just changed assets.
        /// </summary>
        public static void SaveAssets(int version, List<cAsset> assets)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Assets", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cAsset cc in assets)
            {
                XmlCore.XEleAddElement(element, ConvertAssetToElement(cc));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites the Entities container from the list; entities missing from the list are gone
        /// after the save.
        /// </summary>
        public static void SaveEntities(int version, List<cEntity> entities)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Entities", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cEntity cc in entities)
            {
                XmlCore.XEleAddElement(element, ConvertEntityToElement(cc));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites Threats/AttackMethods. The other two children of Threats are not touched.
        /// </summary>
        public static void SaveAttackMethods(int version, List<cAttackMethod> methods)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Threats/AttackMethods", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cAttackMethod am in methods)
            {
                XmlCore.XEleAddElement(element, ConvertAttackMethodToElement(am));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites Threats/Vulnerabilities from the list in the given order.
        /// </summary>
        public static void SaveVulnerabilities(int version, List<cVulnerability> vulnerabilities)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Threats/Vulnerabilities", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cVulnerability vuln in vulnerabilities)
            {
                XmlCore.XEleAddElement(element, ConvertVulnerabilityToElement(vuln));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites the inner Threats/Threats list; the outer container and its siblings stay as
        /// they are.
        /// </summary>
        public static void SaveThreats(int version, List<cThreat> threats)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Threats/Threats", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cThreat threat in threats)
            {
                XmlCore.XEleAddElement(element, ConvertThreatToElement(threat));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites the Risks container. Each risk writes all nine coverage levels, even when they
        /// are empty.
        /// </summary>
        public static void SaveRisks(int version, List<cRisk> risks)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Risks", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cRisk risk in risks)
            {
                XmlCore.XEleAddElement(element, ConvertRiskToElement(risk));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites the top-level Objectives container with Objective elements and CoveredRiskIds
        /// lists.
        /// </summary>
        public static void SaveObjectives(int version, List<cObjective> objectives)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Objectives", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cObjective objective in objectives)
            {
                XmlCore.XEleAddElement(element, ConvertObjectiveToElement(objective));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Rewrites the top-level Measures container with Measure elements and CoveredObjectivesIds
        /// lists.
        /// </summary>
        public static void SaveMeasures(int version, List<cObjective> measures)
        {
            string xPath;
            xPath = string.Format("/Configuration/Versions/Version[@id='{0}']/Measures", version);
            XmlCore.XDocLoad(xmlFile);
            XmlElement element = XmlCore.XEleGetElement(xPath);
            XmlCore.XEleRemoveElements(element);
            foreach (cObjective measure in measures)
            {
                XmlCore.XEleAddElement(element, ConvertMeasureToElement(measure));
            }
            XmlCore.XDocSave(xmlFile);
        }

        /// <summary>
        /// Fills every section of an existing version with generated sample content. It takes the
        /// first scale of each kind from XmlScalesFile, attack methods from XmlAttackMethodsFile,
        /// and five numbered items for every other list. Each save call reloads and rewrites the
        /// file, so one run does 16 load and save cycles. The Version with this id and its skeleton
        /// must already exist.
        /// </summary>
        public static void FillFile(int version)
        {
            // Only the first scale of each kind is used; an empty list from XmlScalesFile makes
            // the [0] index throw ArgumentOutOfRangeException.
            List<cScaleNeeds> scalesneeds = XmlScalesFile.LoadScalesNeeds();
            SaveScaleNeeds(version, scalesneeds[0]);
            List<cScaleSimple> scalesclassic = XmlScalesFile.LoadScalesSimple("Opportunities");
            // The same elementname is passed to the loader and to the save, so each flat scale
            // lands in the like-named element under Scales.
            SaveScaleClassic(version, scalesclassic[0], "Opportunities");
            scalesclassic = XmlScalesFile.LoadScalesSimple("Objectives");
            SaveScaleClassic(version, scalesclassic[0], "Objectives");
            scalesclassic = XmlScalesFile.LoadScalesSimple("Measures");
            SaveScaleClassic(version, scalesclassic[0], "Measures");

            // Index 0 is the perimeter and index 1 the system text, as SaveContextDescription
            // expects; for version 2 both texts end in ": 2".
            string[] context = new string[2];
            context[0] = "ceci est mon périmètre : " + version.ToString();
            context[1] = "ceci est mon système : " + version.ToString();
            SaveContextDescription(version, context);

            // One cCoreR2 is refilled each pass and handed to new cCoreR2(cc) before the next pass
            // overwrites it. The loops below make ids 0 to 4 with codes H0 to H4, C0 to C4 and I0
            // to I4.
            cCoreR2 cc = new cCoreR2(0);
            List<cCoreR2> cclist = new List<cCoreR2>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                cc.Id = ccint;
                cc.Code = "H" + ccint.ToString();
                cc.Name = "Hypotheses name " + ccint.ToString();
                cc.Description = "Hypotheses description " + ccint.ToString();
                cclist.Add(new cCoreR2(cc));
            }
            // Hypotheses, Constraints and Impacts each get their own fresh list, saved under the
            // like-named container.
            SaveContexts(version, cclist, "Hypotheses");

            cclist = new List<cCoreR2>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                cc.Id = ccint;
                cc.Code = "C" + ccint.ToString();
                cc.Name = "Constraints name " + ccint.ToString();
                cc.Description = "Constraints description " + ccint.ToString();
                cclist.Add(new cCoreR2(cc));
            }
            SaveContexts(version, cclist, "Constraints");

            cclist = new List<cCoreR2>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                cc.Id = ccint;
                cc.Code = "I" + ccint.ToString();
                cc.Name = "Impacts name " + ccint.ToString();
                cc.Description = "Impacts description " + ccint.ToString();
                cclist.Add(new cCoreR2(cc));
            }
            SaveContexts(version, cclist, "Impacts");

            // The list [1, 4, 3, 2] serves as related impact ids for assets and as id lists for
            // entities, vulnerabilities, objectives and measures; each of them saves it as
            // "1,4,3,2".
            List<int> relatedimpacts = new List<int>();
            relatedimpacts.Add(1);
            relatedimpacts.Add(4);
            relatedimpacts.Add(3);
            relatedimpacts.Add(2);
            cAsset ccasset = new cAsset(0);
            cAssetCriterion ccassetcriterion = new cAssetCriterion();
            List<cAsset> lccasset = new List<cAsset>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                ccasset.Id = ccint;
                ccasset.Category = "Category " + ccint.ToString();
                ccasset.Code = "A" + ccint.ToString();
                ccasset.Name = "Asset name " + ccint.ToString();
                ccasset.Description = "Asset description " + ccint.ToString();
                ccassetcriterion.Description = "Crierion " + ccint.ToString();
                // Each asset pass gets a new List<int> built from relatedimpacts, and SecurityNeed
                // takes the loop index, so asset 3 has need 3 for all four criteria.
                ccassetcriterion.RelatedImpactIds = new List<int>(relatedimpacts);
                ccassetcriterion.SecurityNeed = ccint;
                ccasset.CriterionD = new cAssetCriterion(ccassetcriterion);
                ccasset.CriterionI = new cAssetCriterion(ccassetcriterion);
                ccasset.CriterionC = new cAssetCriterion(ccassetcriterion);
                ccasset.CriterionT = new cAssetCriterion(ccassetcriterion);
                lccasset.Add(new cAsset(ccasset));
            }
            // Five assets, ids 0 to 4 and codes A0 to A4, replace the Assets container.
            SaveAssets(version, lccasset);

            cEntity ccentity = new cEntity(0);
            List<cEntity> lccentity = new List<cEntity>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                ccentity.Id = ccint;
                ccentity.Category = "Category " + ccint.ToString();
                ccentity.Code = "entities " + ccint.ToString();
                ccentity.Name = "entities name " + ccint.ToString();
                ccentity.Description = "entities description " + ccint.ToString();
                // Entities, vulnerabilities, objectives and measures are given the relatedimpacts
                // instance itself rather than a new list.
                ccentity.SupportedAssetIds = relatedimpacts;
                lccentity.Add(new cEntity(ccentity));
            }
            SaveEntities(version, lccentity);

            // Attack methods are not generated; the list from XmlAttackMethodsFile.Load() is saved
            // as it comes.
            List<cAttackMethod> lcattackmethods = XmlAttackMethodsFile.Load();
            SaveAttackMethods(version, lcattackmethods);

            cVulnerability vuli5 = new cVulnerability();
            List<cVulnerability> lvuli5 = new List<cVulnerability>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                // Vulnerability ids and opportunities both run from 0 to 4, so vulnerability 2 has
                // opportunity 2.
                vuli5.Id = ccint;
                vuli5.Code = "Vuln" + ccint.ToString();
                vuli5.Name = "Vuln name " + ccint.ToString();
                vuli5.Description = "Vuln description " + ccint.ToString();
                vuli5.Opportunity = ccint;
                // attention pas d'identifiant actuellement donc il y en a un de trop si on demarre à 0 (4 au lieu de 3 actuellement)
                vuli5.RelatedAttackMethodId = ccint;
                vuli5.SupportedEntitiesIds = relatedimpacts;
                lvuli5.Add(new cVulnerability(vuli5));
            }
            // Five vulnerabilities, Vuln0 to Vuln4, replace the Threats/Vulnerabilities list.
            SaveVulnerabilities(version, lvuli5);

            cThreat threat = new cThreat();
            List<cThreat> lthreat = new List<cThreat>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                // Threat ids run 0 to 4, with codes threat0 to threat4.
                threat.Id = ccint;
                threat.Code = "threat" + ccint.ToString();
                threat.Name = "threat name " + ccint.ToString();
                threat.Description = "threat description " + ccint.ToString();
                // attention même problème que au dessus
                threat.RelatedVulnerabilityId = ccint;
                lthreat.Add(new cThreat(threat));
            }
            // The five threats replace the inner Threats/Threats list.
            SaveThreats(version, lthreat);

            cRisk ccrisk = new cRisk();
            sSeverity sSeverity = new sSeverity();
            List<cRisk> lccrisk = new List<cRisk>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                ccrisk.Id = ccint;
                ccrisk.Code = "Risk" + ccint.ToString();
                ccrisk.Name = "Risk name " + ccint.ToString();
                ccrisk.Description = "Risk description " + ccint.ToString();
                // Each risk points to the threat with the same index, so risk 3 has
                // RelatedThreatId 3.
                ccrisk.RelatedThreatId = ccint;
                sSeverity.CriterionC = 0;
                sSeverity.CriterionD = 1;
                sSeverity.CriterionI = ccint;
                sSeverity.CriterionT = 0;
                sSeverity.UpdateMaximum();
                // The severity is assigned before the risk is passed to new cRisk(...), so each
                // risk gets the values of its own pass.
                ccrisk.Severity = sSeverity;
                lccrisk.Add(new cRisk(ccrisk));
            }
            // The risks are saved with empty coverage lists, because ccrisk's MeasuresCoverage is
            // never filled here.
            SaveRisks(version, lccrisk);

            cObjective ccobjective = new cObjective();
            List<cObjective> lccobjective = new List<cObjective>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                ccobjective.Id = ccint;
                ccobjective.Code = "Objective" + ccint.ToString();
                ccobjective.Name = "Objective name " + ccint.ToString();
                ccobjective.Description = "Objective description " + ccint.ToString();
                // All five covered-items levels get the same list, so every objective saves
                // "1,4,3,2" under each of CoveredRiskIds/Level0 to Level4.
                ccobjective.CoveredItemsLevel0 = relatedimpacts;
                ccobjective.CoveredItemsLevel1 = relatedimpacts;
                ccobjective.CoveredItemsLevel2 = relatedimpacts;
                ccobjective.CoveredItemsLevel3 = relatedimpacts;
                ccobjective.CoveredItemsLevel4 = relatedimpacts;
                lccobjective.Add(new cObjective(ccobjective));
            }
            // Five objectives, Objective0 to Objective4, replace the top-level Objectives
            // container.
            SaveObjectives(version, lccobjective);

            cObjective ccmeasure = new cObjective();
            List<cObjective> lccmeasure = new List<cObjective>();
            for (int ccint = 0; ccint < 5; ccint++)
            {
                ccmeasure.Id = ccint;
                ccmeasure.Code = "Measure" + ccint.ToString();
                ccmeasure.Name = "Measure name " + ccint.ToString();
                ccmeasure.Description = "Measure description " + ccint.ToString();
                // Measures get the same list on all five levels, written under
                // CoveredObjectivesIds.
                ccmeasure.CoveredItemsLevel0 = relatedimpacts;
                ccmeasure.CoveredItemsLevel1 = relatedimpacts;
                ccmeasure.CoveredItemsLevel2 = relatedimpacts;
                ccmeasure.CoveredItemsLevel3 = relatedimpacts;
                ccmeasure.CoveredItemsLevel4 = relatedimpacts;
                lccmeasure.Add(new cObjective(ccmeasure));
            }
            // The last save writes the five measures, Measure0 to Measure4, completing the sample
            // version.
            SaveMeasures(version, lccmeasure);
        }

    }
}
