/*
 * Reads and writes scale definitions kept in two per-language XML files under the user settings
 * folder. Each file holds one security-needs scale with four criteria and two simple five-level
 * scales, one for opportunities and one for objectives. Check writes a default file for each
 * language that is missing. It builds the scales in memory and turns them into elements through
 * ConvertScaleToElement. The load and save methods first call SelectXmlFile, which sets the shared
 * static xmlFile from the current UI culture, then work on XmlCore's current document, so element
 * creation happens after XDocCreate or XDocLoad and before XDocSave. Loading turns each Scale
 * element back into an object, and saving replaces all the children of one section.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Threading;

using LibCore;

namespace LibE2.DAO
{
    /// <summary>
    /// Holds no instance state because every member is static, so all callers share xmlFile and
    /// whatever document XmlCore holds between a load and its save.
    /// </summary>
    public class XmlScalesFile
    {
        /// <summary>
        /// Built once, when the type is initialised, from the value XmlConfigFile.UserSettingsPath
        /// has at that moment; a later change to that property does not move this file. The
        /// verbatim string keeps the backslashes as Windows path separators between the settings
        /// folder, the tool folder and Scales.xml.
        /// </summary>
        private static string xmlFileEN = string.Format(@"{0}\EBIOS v2\Tools en-US\Scales.xml", XmlConfigFile.UserSettingsPath);
        /// <summary>
        /// Same layout as the English path, but under the Tools fr-FR folder. Check creates both
        /// files whatever the current culture is.
        /// </summary>
        private static string xmlFileFR = string.Format(@"{0}\EBIOS v2\Tools fr-FR\Scales.xml", XmlConfigFile.UserSettingsPath);

        /// <summary>
        /// Set by SelectXmlFile at the start of each load and save, and null until the first such
        /// call. CreateFileEN and CreateFileFR never read it; they save to their fixed paths
        /// directly.
        /// </summary>
        private static string xmlFile;

        /// <summary>
        /// Stores its choice in the static xmlFile instead of returning it; every load and save
        /// method reads that field right after calling this.
        /// </summary>
        private static void SelectXmlFile()
        {
            // Only an exact match on the culture name "en-US" picks the English file. Any other
            // culture, such as "en-GB" or "de-DE", falls through to the French file. The choice is
            // made again on every call, so if the UI culture changes between a load and a save,
            // the save goes to the other file.
            if (Thread.CurrentThread.CurrentUICulture.ToString() == "en-US") 
                xmlFile = xmlFileEN;
            else
                xmlFile = xmlFileFR; 
        }

        /// <summary>
        /// Builds the English default scales in memory, then starts a new XmlCore document, fills
        /// it and saves it to xmlFileEN.
        /// </summary>
        private static void CreateFileEN()
        {
            // Three scales are written: one needs scale and two simple scales. Each is marked as
            // the default with id 0 inside its own section.
            cScaleNeeds scaleNeeds = new cScaleNeeds(0);
            cScaleSimple scaleOpp = new cScaleSimple(0);
            cScaleSimple scaleObj = new cScaleSimple(0);

            // One criterion and one level object are reused as scratch. Each block sets all of
            // their fields and then stores them, so no value carries over from the previous block.
            cScaleCriterion criterion = new cScaleCriterion();
            sLevel level = new sLevel();

            // Holds first each empty section element and then the scale element for that section;
            // it is overwritten before each append.
            XmlElement xmlElement = null;

            // Id 0 and DefaultScale true mark this as the built-in scale. The load side reads both
            // back from the id and default attributes of the Scale element.
            scaleNeeds.Id = 0;
            scaleNeeds.DefaultScale = true;
            scaleNeeds.Name = "Security needs assessment scale";
            scaleNeeds.Description = "This scale allows the assessment of security needs of an essential element.";
 
            // Availability criterion, stored as CriterionD. Its five levels run from Level0, no
            // significant need, to Level4, extremely sensitive.
            criterion.Enabled = true;
            criterion.DescriptionAsset = "Property to be available to authorized entities when requested." + Environment.NewLine +
                "The level of availability can be expressed as the maximum acceptable interruption period (MAIP) or as the maximum acceptable data loss (MADL).";
            // Each criterion carries three descriptions, written to the DescriptionAsset,
            // DescriptionFunction and DescriptionInformation child elements.
            criterion.DescriptionFunction = "Continuity of service is ensured, timely access are known and are not a problem.";
            criterion.DescriptionInformation = "The information loss is not tolerated, the information must be accessible, a timeframe that can be accepted.";
            level.Enabled = true;
            // Two statements per line: the level is filled, then assigned to the slot named on the
            // line. All five slots, Level0 to Level4, are filled, because the writer reads every
            // one of them.
            level.Description = "No significant (MAIP: No | MADL: not applicable)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Insensitive (MAIP: 1 week | MADL: 24 hours)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Sensitive (MAIP: 3 days | MADL: 4:00)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Very sensitive (MAIP: 24 hours | MADL: 1:00)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Extremely sensitive (MAIP: 1:00 | MADL: no loss)"; criterion.Levels.Level4 = level;
            // The filled criterion goes to the cScaleCriterion constructor and the result is
            // stored before the next block overwrites the same scratch criterion for integrity.
            scaleNeeds.CriterionD = new cScaleCriterion(criterion);

            // Integrity criterion, stored as CriterionI and graded by how data corruption is
            // detected or recovered.
            criterion.Enabled = true;
            criterion.DescriptionAsset = "Property to be accurate and complete." + Environment.NewLine +
                "The level of integrity is expressed in term of detection requirements of data corruption or corrupted data recovery.";
            criterion.DescriptionFunction = "The function behaves according to its specifications and returns results complete and accurate.";
            criterion.DescriptionInformation = "The information is accurate and complete, no unauthorized changes have been made.";
            level.Enabled = true;
            level.Description = "Not sensitive (data loss unwanted but acceptable)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Insensitive (manual detection of data corruption)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Sensitive (automatic detection of data corruption and recovery alerts)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Very sensitive (automatic detection of data corruption and crash)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Extremely sensitive (automatic recovery of data corruption)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionI = new cScaleCriterion(criterion);

            // Confidentiality criterion, stored as CriterionC and graded by who may access the
            // data, from public to secret.
            criterion.Enabled = true;
            criterion.DescriptionAsset = "Property to be accessible only to authorized entities." + Environment.NewLine +
                "The scale of confidentiality is expressed following entities that access data.";
            criterion.DescriptionFunction = "The algorithms are sensitive protected against observation of their mechanisms and their operation. " +
                "When sensitive data is handled by the function, its level of confidentiality must be a minimum level of that of the data manipulated.";
            criterion.DescriptionInformation = "Confidential information is protected against unauthorized access, they are not disclosed.";
            level.Enabled = true;
            level.Description = "Public (data available to everyone)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Internal distribution (data inside the body)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Restricted (data services, accessible by partners identified)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Confidential Defence (personal data)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Secret Defense (agency's strategic data)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionC = new cScaleCriterion(criterion);

            // Traceability criterion, stored as CriterionT and graded from nothing recorded up to
            // timestamps with authenticated, signed authors.
            criterion.Enabled = true;
            criterion.DescriptionAsset = "Property can provide records concerning the history of the associated element." + Environment.NewLine +
                "The scale of traceability is expressed according to the properties of events.";
            criterion.DescriptionFunction = "Records related to the use of a function can be provided.";
            criterion.DescriptionInformation = "Information can be tracked and associated with an entity.";
            level.Enabled = true;
            level.Description = "No need (any item to save)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Simple trace (timestamp of events)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Identified trace (timestamp of events and identification of authors)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Justified trace (timestamp events and authentication authors)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Proof (time stamping of events, authentication and signature of author)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionT = new cScaleCriterion(criterion);

            // Opportunity scale, a simple scale. Its five levels are set directly on
            // scaleOpp.Levels, with no criteria.
            scaleOpp.Id = 0;
            scaleOpp.DefaultScale = true;
            scaleOpp.Name = "Threat's opportunity assessment scale";
            scaleOpp.Description = "The rating scale of vulnerability is constructed as the combination of two factors: ease of operation and the means and knowledge available to the attacker.";
            // The same scratch level is refilled for each slot, exactly as for the criteria above.
            level.Enabled = true;
            level.Description = "Totally unlikely or infeasible."; scaleOpp.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Slightly probable or requires means very important and / or very high knowledge."; scaleOpp.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Moderately possible or requires a certain level of expertise and / or specific hardware."; scaleOpp.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Highly probable or feasible with standard tools and / or basic knowledge."; scaleOpp.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Sure or feasible for everyone."; scaleOpp.Levels.Level4 = level;

            // Coverage scale. Only Level0, Level2 and Level4 are enabled. Level1 and Level3 are
            // stored with Enabled false and placeholder text, so the file still holds all five
            // levels that ConvertElementToScaleSimple reads.
            scaleObj.Id = 0;
            scaleObj.DefaultScale = true;
            scaleObj.Name = "Coverage scale";
            scaleObj.Description = "This scale is taken into account during the coverage of a risk for a security objective, or when the coverage of a target by a security measure." + Environment.NewLine +
                "The scale of coverage usually takes into account three levels of Cover: no cover, partial coverage and full coverage.";
            level.Enabled = true;
            level.Description = "No cover"; scaleObj.Levels.Level0 = level;
            level.Enabled = false;
            level.Description = "[unused value]"; scaleObj.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Partial Coverage"; scaleObj.Levels.Level2 = level;
            level.Enabled = false;
            level.Description = "[unused value]"; scaleObj.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Full Coverage"; scaleObj.Levels.Level4 = level;

            // Declaration first, then the Configuration root, which every later path starts from.
            // These calls come before any XEleAddElement with a "/Configuration" path, and before
            // ConvertScaleToElement creates elements through XmlCore.
            XmlCore.XDocCreate();
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));

            // Each section is added empty under the root first, so that the path
            // "/Configuration/SecurityNeeds" resolves when the scale element is appended two lines
            // later.
            xmlElement = XmlCore.XEleCreateElement("SecurityNeeds");
            XmlCore.XEleAddElement("/Configuration", xmlElement);
            xmlElement = ConvertScaleToElement(scaleNeeds);
            XmlCore.XEleAddElement("/Configuration/SecurityNeeds", xmlElement);
           
            // Opportunities section. LoadScalesSimple and the simple SaveScales reach it when
            // passed "Opportunities" as elementname.
            xmlElement = XmlCore.XEleCreateElement("Opportunities");
            XmlCore.XEleAddElement("/Configuration", xmlElement);
            xmlElement = ConvertScaleToElement(scaleOpp);
            XmlCore.XEleAddElement("/Configuration/Opportunities", xmlElement);
           
            // Objectives section, holding the coverage scale and reached the same way with
            // elementname "Objectives".
            xmlElement = XmlCore.XEleCreateElement("Objectives");
            XmlCore.XEleAddElement("/Configuration", xmlElement);
            xmlElement = ConvertScaleToElement(scaleObj);
            XmlCore.XEleAddElement("/Configuration/Objectives", xmlElement); 

            // Saves to the fixed English path, not to xmlFile, so the result does not depend on
            // the current culture.
            XmlCore.XDocSave(xmlFileEN);
        }

        /// <summary>
        /// Same steps and layout as CreateFileEN, with French texts, saved to xmlFileFR. A change
        /// to the file layout has to be made in both methods and in the converters below.
        /// </summary>
        private static void CreateFileFR()
        {
            // The same three scales are built as in the English file, so both files hold the same
            // sections and the same ids.
            cScaleNeeds scaleNeeds = new cScaleNeeds(0);
            cScaleSimple scaleOpp = new cScaleSimple(0);
            cScaleSimple scaleObj = new cScaleSimple(0);

            cScaleCriterion criterion = new cScaleCriterion();
            sLevel level = new sLevel();

            XmlElement xmlElement = null;

            // Id 0 and default true match the English file.
            scaleNeeds.Id = 0;
            scaleNeeds.DefaultScale = true;
            scaleNeeds.Name = "Echelle d'évaluation des besoins de sécurité";
            scaleNeeds.Description = "Cette échelle permet l'évaluation des besoins de sécurité d'un élément essentiel.";
 
            // Availability criterion, stored as CriterionD with five levels, as in the English
            // file.
            criterion.Enabled = true;
            criterion.DescriptionAsset = "Propriété d'être disponible aux entités autorisées, lorsque demandé." + Environment.NewLine +
                "L'échelle de disponibilité peut être exprimée suivant le délai d'interruption maximum acceptable (DIMA) ou suivant les pertes de données maximum acceptables (PDMA).";
            criterion.DescriptionFunction = "La continuité du service est assurée, les délais d'accès sont connus et ne constituent pas un problème.";
            criterion.DescriptionInformation = "La perte d'information n'est pas tolérée, les informations doivent être accessibles ; un délai peut être accepté.";
            // Each level again sets both Enabled and Description before it is assigned, so the
            // scratch level carries nothing over.
            level.Enabled = true;
            level.Description = "Non sensible (DIMA: aucune | PDMA: non applicable)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Peu sensible (DIMA: 1 semaine | PDMA: 24 heures)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Sensible (DIMA: 3 jours | PDMA: 4 heures)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Très sensible (DIMA: 24 heures | PDMA: 1 heures)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Extrêmement sensible (DIMA: 1 heures | PDMA: aucune perte)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionD = new cScaleCriterion(criterion);

            criterion.Enabled = true;
            criterion.DescriptionAsset = "Propriété d'être exact et complet." + Environment.NewLine +
                "L'échelle d'intégrité est exprimée suivant des besoins de détection d'altération des données ou de récupération des données altérées.";
            criterion.DescriptionFunction = "La fonction se comporte conformément à ses spécifications et retourne des résultats complets et exacts.";
            criterion.DescriptionInformation = "Les informations sont exactes et complètes, aucune modification non autorisée n'a été effectuée.";
            level.Enabled = true;
            level.Description = "Non sensible (perte de données non souhaitée mais acceptable)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Peu sensible (détection manuelle d'une altération de données)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Sensible (détection automatique d'une altération de données et remontée d'alerte)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Très sensible (détection automatique d'une altération de données et blocage)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Extrêmement sensible (récupération automatique d'une altération de données)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionI = new cScaleCriterion(criterion);

            criterion.Enabled = true;
            criterion.DescriptionAsset = "Propriété d'être accessible uniquement aux entités autorisées." + Environment.NewLine +
                "L'échelle de confidentialité est exprimée suivant les entités qui accèdent aux données.";
            criterion.DescriptionFunction = "Les algorithmes sensibles sont protégés contre toute observation de leurs mécanismes ou de leur fonctionnement. " +
                "Lorsque des données sensibles sont manipulées par la fonction, son niveau de confidentialité doit être a minima au niveau de celui de la donnée manipulée.";
            criterion.DescriptionInformation = "Les informations confidentielles sont protégées contre les accès non autorisés, elles ne sont pas dévoilées.";
            level.Enabled = true;
            level.Description = "Public (données accessibles à tout le monde)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Diffusion interne (données internes à l'organisme)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Diffusion restreinte (données de services, accessibles par des partenaires identifiés)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Confidentiel Défense (données à caractère personnel)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Secret Défense (données stratégique de l'organisme)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionC = new cScaleCriterion(criterion);

            criterion.Enabled = true;
            criterion.DescriptionAsset = "Propriété de pouvoir fournir des enregistrements concernant l'historique de l'élément associé." + Environment.NewLine +
                "L'échelle de traçabilité est exprimée suivant les propriétés des événements.";
            criterion.DescriptionFunction = "Les enregistrements liés à l'utilisation d'une fonction peuvent être fournis.";
            criterion.DescriptionInformation = "Les informations peuvent être tracées et associées à une entité.";
            level.Enabled = true;
            level.Description = "Aucun besoin (aucun élément à enregistrer)"; criterion.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Trace simple (horodatage des événements)"; criterion.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Trace identifiée (horodatage des événements et identification des auteurs)"; criterion.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Trace justifiée (horodatage des événements et authentification des auteurs)"; criterion.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Preuve opposable (horodatage des événements, authentification et signature des auteurs)"; criterion.Levels.Level4 = level;
            scaleNeeds.CriterionT = new cScaleCriterion(criterion);

            // Opportunity scale with five enabled levels, stored directly on scaleOpp.Levels.
            scaleOpp.Id = 0;
            scaleOpp.DefaultScale = true;
            scaleOpp.Name = "Echelle d'évaluation de l'opportunité d'une menace";
            scaleOpp.Description = "L'échelle d'évaluation d'une vulnérabilité est construite comme la combinaison de deux facteurs : " +
                "la facilité d'exploitation et les moyens et connaissances à la disposition de l'agresseur.";
            level.Enabled = true;
            level.Description = "Totalement improbable ou infaisable."; scaleOpp.Levels.Level0 = level;
            level.Enabled = true;
            level.Description = "Faiblement probable ou nécessite des moyens très importants et/ou des connaissances très élevées dans le domaine considéré."; scaleOpp.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Moyennement probable ou nécessite un certain niveau d'expertise et/ou du matériel spécifique."; scaleOpp.Levels.Level2 = level;
            level.Enabled = true;
            level.Description = "Fortement probable ou réalisable avec des moyens standards et/ou avec des connaissances de base."; scaleOpp.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Certain ou réalisable par tout public."; scaleOpp.Levels.Level4 = level;

            // The French coverage scale also enables only Level0, Level2 and Level4.
            scaleObj.Id = 0;
            scaleObj.DefaultScale = true;
            scaleObj.Name = "Echelle de couverture";
            scaleObj.Description = "Cette échelle est prise en compte lors de la couverture d'un risque par un objectif de sécurité, ou lors de la couverture d'un objectif par une mesure de sécurité." + Environment.NewLine +
                "L'échelle de couverture prend généralement en compte trois niveaux de couverture : non couvert, couverture partielle et couverture totale.";
            level.Enabled = true;
            level.Description = "Aucune couverture"; scaleObj.Levels.Level0 = level;
            // As in English, Level1 and Level3 are disabled placeholders, so both languages offer
            // the same three usable coverage levels.
            level.Enabled = false;
            level.Description = "[unused value]"; scaleObj.Levels.Level1 = level;
            level.Enabled = true;
            level.Description = "Couverture partielle"; scaleObj.Levels.Level2 = level;
            level.Enabled = false;
            level.Description = "[unused value]"; scaleObj.Levels.Level3 = level;
            level.Enabled = true;
            level.Description = "Couverture totale"; scaleObj.Levels.Level4 = level;

            // Starts a fresh XmlCore document, so nothing from an earlier CreateFileEN call
            // carries over into the French file.
            XmlCore.XDocCreate();
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));

            xmlElement = XmlCore.XEleCreateElement("SecurityNeeds");
            XmlCore.XEleAddElement("/Configuration", xmlElement);
            xmlElement = ConvertScaleToElement(scaleNeeds);
            XmlCore.XEleAddElement("/Configuration/SecurityNeeds", xmlElement);
           
            xmlElement = XmlCore.XEleCreateElement("Opportunities");
            XmlCore.XEleAddElement("/Configuration", xmlElement);
            xmlElement = ConvertScaleToElement(scaleOpp);
            XmlCore.XEleAddElement("/Configuration/Opportunities", xmlElement);
           
            xmlElement = XmlCore.XEleCreateElement("Objectives");
            XmlCore.XEleAddElement("/Configuration", xmlElement);
            xmlElement = ConvertScaleToElement(scaleObj);
            XmlCore.XEleAddElement("/Configuration/Objectives", xmlElement); 

            // Saves to the fixed French path, whatever the current culture.
            XmlCore.XDocSave(xmlFileFR);
        }

        // <element>
        private static cScaleNeeds ConvertElementToScaleNeeds(XmlElement oXmlElement)
        {
            // Rebuilds a needs scale from one Scale element, the inverse of
            // ConvertScaleToElement(cScaleNeeds). Paths such as "CriterionD/Level0" are looked up
            // relative to the given element, so that element has to hold all four criteria, each
            // with Level0 to Level4.
            cScaleNeeds scale = new cScaleNeeds();
            cScaleCriterion criterion = new cScaleCriterion();
            sLevel level = new sLevel();

            // int.Parse needs the id attribute to hold a plain integer such as "0"; any other text
            // makes it throw, which ends the whole load. Convert.ToBoolean accepts "True" or
            // "False" in any letter case, which matches what bool.ToString writes, and throws on
            // other words.
            scale.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            scale.DefaultScale = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "default")));
            // Name and Description are read as element text, the same form in which
            // ConvertScaleToElement wrote them.
            scale.Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name"));
            scale.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"));

            // The criterion's enabled flag comes from an attribute on the CriterionD element,
            // while its three descriptions come from the text of its child elements.
            criterion.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD"), "enabled")));
            criterion.DescriptionAsset = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/DescriptionAsset"));
            criterion.DescriptionFunction = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/DescriptionFunction"));
            criterion.DescriptionInformation = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/DescriptionInformation"));
            // For each level the text is read before the enabled flag, the reverse of the write
            // order. The order does not matter, because both are set before the level is stored.
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level0"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level0"), "enabled")));
            criterion.Levels.Level0 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level1"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level1"), "enabled")));
            criterion.Levels.Level1 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level2"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level2"), "enabled")));
            criterion.Levels.Level2 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level3"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level3"), "enabled")));
            criterion.Levels.Level3 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level4"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionD/Level4"), "enabled")));
            criterion.Levels.Level4 = level;
            // The criterion goes to the constructor before the scratch object is refilled for
            // CriterionI; the same pattern repeats for CriterionC and CriterionT.
            scale.CriterionD = new cScaleCriterion(criterion);

            // Same reads for the integrity criterion, under the CriterionI element.
            criterion.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI"), "enabled")));
            criterion.DescriptionAsset = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/DescriptionAsset"));
            criterion.DescriptionFunction = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/DescriptionFunction"));
            criterion.DescriptionInformation = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/DescriptionInformation"));
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level0"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level0"), "enabled")));
            criterion.Levels.Level0 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level1"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level1"), "enabled")));
            criterion.Levels.Level1 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level2"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level2"), "enabled")));
            criterion.Levels.Level2 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level3"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level3"), "enabled")));
            criterion.Levels.Level3 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level4"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionI/Level4"), "enabled")));
            criterion.Levels.Level4 = level;
            scale.CriterionI = new cScaleCriterion(criterion);

            // Same reads for the confidentiality criterion, under CriterionC.
            criterion.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC"), "enabled")));
            criterion.DescriptionAsset = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/DescriptionAsset"));
            criterion.DescriptionFunction = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/DescriptionFunction"));
            criterion.DescriptionInformation = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/DescriptionInformation"));
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level0"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level0"), "enabled")));
            criterion.Levels.Level0 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level1"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level1"), "enabled")));
            criterion.Levels.Level1 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level2"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level2"), "enabled")));
            criterion.Levels.Level2 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level3"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level3"), "enabled")));
            criterion.Levels.Level3 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level4"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionC/Level4"), "enabled")));
            criterion.Levels.Level4 = level;
            scale.CriterionC = new cScaleCriterion(criterion);

            // Same reads for the traceability criterion, under CriterionT.
            criterion.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT"), "enabled")));
            criterion.DescriptionAsset = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/DescriptionAsset"));
            criterion.DescriptionFunction = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/DescriptionFunction"));
            criterion.DescriptionInformation = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/DescriptionInformation"));
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level0"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level0"), "enabled")));
            criterion.Levels.Level0 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level1"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level1"), "enabled")));
            criterion.Levels.Level1 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level2"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level2"), "enabled")));
            criterion.Levels.Level2 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level3"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level3"), "enabled")));
            criterion.Levels.Level3 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level4"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "CriterionT/Level4"), "enabled")));
            criterion.Levels.Level4 = level;
            scale.CriterionT = new cScaleCriterion(criterion);

            // Returns the scale with all four criteria and their twenty levels filled from the
            // element.
            return scale;
        }

        // <element>
        private static cScaleSimple ConvertElementToScaleSimple(XmlElement oXmlElement)
        {
            // Inverse of ConvertScaleToElement(cScaleSimple). It reads id, default, Name,
            // Description and the five Level elements that sit directly under the Scale element,
            // with no criterion layer. A Scale element from the SecurityNeeds section does not fit
            // this layout, because its levels sit inside criteria.
            cScaleSimple scale = new cScaleSimple();
            sLevel level = new sLevel();

            // Same parsing as for needs scales: id must be an integer and default a boolean word.
            scale.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            scale.DefaultScale = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "default")));
            scale.Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name"));
            scale.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"));
 
            // Disabled levels, such as Level1 and Level3 of the default coverage scale, are kept
            // with Enabled false rather than skipped.
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level0"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level0"), "enabled")));
            scale.Levels.Level0 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level1"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level1"), "enabled")));
            scale.Levels.Level1 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level2"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level2"), "enabled")));
            scale.Levels.Level2 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level3"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level3"), "enabled")));
            scale.Levels.Level3 = level;
            level.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level4"));
            level.Enabled = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Level4"), "enabled")));
            scale.Levels.Level4 = level;

            // The scale holds exactly the five levels found in the element.
            return scale;
        }

        // <element>
        private static XmlElement ConvertScaleToElement(cScaleNeeds scale)
        {
            // Writes one needs scale as a Scale element. Id and default become attributes, and
            // Name and Description become child text. Each criterion becomes an element with an
            // enabled attribute, three description children and Level0 to Level4. Elements are
            // created through XmlCore, and in the shown code this method runs only after
            // XDocCreate or XDocLoad.
            XmlElement xmlElement = XmlCore.XEleCreateElement("Scale");
            XmlElement xmlTempElement;

            // The id goes out through int.ToString and the flag through bool.ToString. For
            // example, the built-in scale gets id="0" default="True", which
            // ConvertElementToScaleNeeds parses back.
            XmlAttribute xmlAttribute = XmlCore.XAttCreateAttribute("id", scale.Id.ToString());
            XmlCore.XAttAddAttribute(xmlElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("default", scale.DefaultScale.ToString());
            XmlCore.XAttAddAttribute(xmlElement, xmlAttribute);

            // Name and Description are written before the criteria, so a Scale element lists its
            // children as Name, Description, CriterionD, CriterionI, CriterionC, CriterionT.
            xmlTempElement = XmlCore.XEleCreateElement("Name", scale.Name);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            xmlTempElement = XmlCore.XEleCreateElement("Description", scale.Description);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);

            // Each criterion is assembled fully in xmlTempElement and appended to the Scale
            // element only at the end of its block.
            xmlTempElement = XmlCore.XEleCreateElement("CriterionD");
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            // xmlElementEx is reused for every child of the current criterion, and each child is
            // attached to xmlTempElement right after it is built.
            XmlElement xmlElementEx;
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionD.DescriptionAsset);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionD.DescriptionFunction);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionInformation", scale.CriterionD.DescriptionInformation);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            // A level's description becomes the element text and its Enabled flag the enabled
            // attribute. For example, the built-in availability Level0 becomes a Level0 element
            // with enabled="True" and its description as text.
            xmlElementEx = XmlCore.XEleCreateElement("Level0", scale.CriterionD.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level1", scale.CriterionD.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level2", scale.CriterionD.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level3", scale.CriterionD.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level4", scale.CriterionD.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionD.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);

            // Same layout for the integrity criterion under CriterionI.
            xmlTempElement = XmlCore.XEleCreateElement("CriterionI");
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionI.DescriptionAsset);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionI.DescriptionFunction);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionInformation", scale.CriterionI.DescriptionInformation);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level0", scale.CriterionI.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level1", scale.CriterionI.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level2", scale.CriterionI.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level3", scale.CriterionI.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level4", scale.CriterionI.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionI.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);

            // Same layout for the confidentiality criterion under CriterionC.
            xmlTempElement = XmlCore.XEleCreateElement("CriterionC");
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionC.DescriptionAsset);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionC.DescriptionFunction);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionInformation", scale.CriterionC.DescriptionInformation);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level0", scale.CriterionC.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level1", scale.CriterionC.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level2", scale.CriterionC.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level3", scale.CriterionC.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level4", scale.CriterionC.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionC.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);

            // Same layout for the traceability criterion under CriterionT.
            xmlTempElement = XmlCore.XEleCreateElement("CriterionT");
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionAsset", scale.CriterionT.DescriptionAsset);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionFunction", scale.CriterionT.DescriptionFunction);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("DescriptionInformation", scale.CriterionT.DescriptionInformation);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level0", scale.CriterionT.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level1", scale.CriterionT.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level2", scale.CriterionT.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level3", scale.CriterionT.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            xmlElementEx = XmlCore.XEleCreateElement("Level4", scale.CriterionT.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.CriterionT.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlElementEx, xmlAttribute);
            XmlCore.XEleAddElement(xmlTempElement, xmlElementEx);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);

            // The returned element is not attached yet; the caller appends it under a section
            // element.
            return xmlElement;
        }

        // <element>
        private static XmlElement ConvertScaleToElement(cScaleSimple scale)
        {
            // Same head as the needs version, followed directly by Level0 to Level4 under the
            // Scale element.
            XmlElement xmlElement = XmlCore.XEleCreateElement("Scale");
            XmlElement xmlTempElement;

            // id and default are written exactly as for needs scales, so both readers parse them
            // the same way.
            XmlAttribute xmlAttribute = XmlCore.XAttCreateAttribute("id", scale.Id.ToString());
            XmlCore.XAttAddAttribute(xmlElement, xmlAttribute);
            xmlAttribute = XmlCore.XAttCreateAttribute("default", scale.DefaultScale.ToString());
            XmlCore.XAttAddAttribute(xmlElement, xmlAttribute);

            xmlTempElement = XmlCore.XEleCreateElement("Name", scale.Name);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            xmlTempElement = XmlCore.XEleCreateElement("Description", scale.Description);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            
            // For example, the default coverage scale's second level becomes a Level1 element with
            // enabled="False" and the placeholder text.
            xmlTempElement = XmlCore.XEleCreateElement("Level0", scale.Levels.Level0.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level0.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            xmlTempElement = XmlCore.XEleCreateElement("Level1", scale.Levels.Level1.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level1.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            xmlTempElement = XmlCore.XEleCreateElement("Level2", scale.Levels.Level2.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level2.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            xmlTempElement = XmlCore.XEleCreateElement("Level3", scale.Levels.Level3.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level3.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);
            xmlTempElement = XmlCore.XEleCreateElement("Level4", scale.Levels.Level4.Description);
            xmlAttribute = XmlCore.XAttCreateAttribute("enabled", scale.Levels.Level4.Enabled.ToString());
            XmlCore.XAttAddAttribute(xmlTempElement, xmlAttribute);
            XmlCore.XEleAddElement(xmlElement, xmlTempElement);

            // Returned unattached, ready for the caller to append under Opportunities or
            // Objectives.
            return xmlElement;
        }

        // <public>
        // Check the Xml files for scales, create each missing one in its language
        public static void Check()
        {
            // Only the existence of each file is tested. An existing file is never rewritten or
            // checked, so a file with a different layout is left as it is and the load methods
            // read it as found. Each missing file is built and saved on its own, so one language
            // can be recreated while the other is kept.
            if (!File.Exists(xmlFileEN))
            {
                CreateFileEN();
            }

            // Runs after the English check, so when both files are missing, XmlCore is left
            // holding the French document.
            if (!File.Exists(xmlFileFR))
            {
                CreateFileFR();
            }
        }

        // <public>
        // Load scales needs from Xml file by default
        public static List<cScaleNeeds> LoadScalesNeeds()
        {
            // SelectXmlFile must run first so that xmlFile names the file for the current culture.
            // XDocLoad then makes that file XmlCore's current document for the calls that follow.
            SelectXmlFile();

            List<cScaleNeeds> scales = new List<cScaleNeeds>();
            XmlElement[] xmlElements;

            string path = "/Configuration/SecurityNeeds";
            // The file is read again on every call; nothing is cached between loads.
            XmlCore.XDocLoad(xmlFile);

            // Every child element of the SecurityNeeds section is read as a needs scale without
            // checking its name, so any child there must have the Scale layout. The list keeps
            // document order.
            xmlElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(path));
            foreach (System.Xml.XmlElement xmlElement in xmlElements)
            {
                scales.Add(new cScaleNeeds(ConvertElementToScaleNeeds(xmlElement)));
            }

            // Each entry comes from the cScaleNeeds constructor applied to the converted scale.
            return scales;
        }

        // <public>
        // Load scales simple from Xml file by elementname
        public static List<cScaleSimple> LoadScalesSimple(string elementname)
        {
            // elementname is put into the path as it is. For example, "Objectives" gives
            // "/Configuration/Objectives". The sections written by Check for simple scales are
            // Opportunities and Objectives; passing "SecurityNeeds" would feed needs-scale
            // elements to the simple reader.
            SelectXmlFile();

            List<cScaleSimple> scales = new List<cScaleSimple>();
            XmlElement[] xmlElements;

            // The path is built from elementname before the file is loaded; the file is chosen by
            // culture and the section by the caller.
            string path = string.Format("/Configuration/{0}", elementname);
            XmlCore.XDocLoad(xmlFile);

            // Each child of the named section is read as a simple scale, in document order.
            xmlElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(path));
            foreach (System.Xml.XmlElement xmlElement in xmlElements)
            {
                scales.Add(new cScaleSimple(ConvertElementToScaleSimple(xmlElement)));
            }

            return scales;
        }

        // <public>
        // Update scales needs in Xml file by default
        public static void SaveScales(List<cScaleNeeds> scales)
        {
            // Works on the whole SecurityNeeds section. The file is reloaded, the section's
            // existing elements are removed, and one Scale element is added per list item, in list
            // order. The Opportunities and Objectives sections are saved back as they were loaded.
            SelectXmlFile();
           
            // The section path matches the one LoadScalesNeeds reads, so a save followed by a load
            // returns the same list order.
            string path = "/Configuration/SecurityNeeds";
            XmlCore.XDocLoad(xmlFile);
            XmlElement xmlElement = XmlCore.XEleGetElement(path);
            // Removing first makes the list the full new content of the section. An empty list
            // leaves the section empty, and a scale left out of the list is gone from the file
            // after the save.
            XmlCore.XEleRemoveElements(xmlElement);

            foreach (cScaleNeeds scale in scales)
            {
                // The new elements are created while the loaded document is current, the same one
                // they are appended to and saved with.
                XmlCore.XEleAddElement(xmlElement, ConvertScaleToElement(scale));
            }

            // Saves back to the same culture-chosen file it loaded. Ids and default flags are
            // written as the scale objects hold them, with no renumbering.
            XmlCore.XDocSave(xmlFile);
        }

        // <public>
        // Update scales simple in Xml file by elementname
        public static void SaveScales(List<cScaleSimple> scales, string elementname)
        {
            // Same replace-the-section steps for the section named by elementname, such as
            // "Opportunities". Every list item is written with the simple layout.
            SelectXmlFile();
           
            string path = string.Format("/Configuration/{0}", elementname);
            // The file is reloaded here, so changes made to it since the last load are kept in
            // every section except the one being replaced.
            XmlCore.XDocLoad(xmlFile);
            XmlElement xmlElement = XmlCore.XEleGetElement(path);
            // As in the needs overload, anything not in the list is dropped from the section.
            XmlCore.XEleRemoveElements(xmlElement);

            foreach (cScaleSimple scale in scales)
            {
                XmlCore.XEleAddElement(xmlElement, ConvertScaleToElement(scale));
            }

            // Only the chosen section changes; the others are written back as they were loaded.
            XmlCore.XDocSave(xmlFile);
        }

    }
}
