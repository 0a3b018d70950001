/*
 * Keeps a catalogue of attack methods as XML, one file per UI language under the user settings
 * path, and seeds either file with 42 built-in entries when it is missing. Check creates each
 * absent file by building a document through XmlCore and saving it. Load and Save first point the
 * shared xmlFile field at the English file for the exact culture en-US, or at the French file for
 * any other culture, and then read or rewrite the children of /Configuration/AttackMethods.
 * ConvertAttackMethodToElement and ConvertElementToAttackMethod mirror each other, so the element
 * and attribute names they use must change together. The XmlCore calls pass no document, so each
 * method must run its create or load step before its element steps, and its save step last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using LibCore;

namespace LibE2.DAO
{
    /// <summary>
    /// Has no instance state: every member is static, and the three path fields are the only values
    /// shared between calls. The only public entry points are Check, Load and Save.
    /// </summary>
    public class XmlAttackMethodsFile
    {
        /// <summary>
        /// The path is built with backslash separators when the static fields are first
        /// initialised. XmlConfigFile.UserSettingsPath is therefore read once per run, and changing
        /// it later does not move either file.
        /// </summary>
        private static string xmlFileEN = string.Format(@"{0}\EBIOS v2\Tools en-US\AttackMethods.xml", XmlConfigFile.UserSettingsPath);
        /// <summary>
        /// The French file sits in a sibling folder named for fr-FR. It is also the fallback for
        /// every culture other than en-US, as SelectXmlFile shows.
        /// </summary>
        private static string xmlFileFR = string.Format(@"{0}\EBIOS v2\Tools fr-FR\AttackMethods.xml", XmlConfigFile.UserSettingsPath);
        /// <summary>
        /// Holds whichever of the two paths SelectXmlFile chose last. It stays null until Load or
        /// Save runs for the first time, and Check never reads it.
        /// </summary>
        private static string xmlFile;

        /// <summary>
        /// Picks the file by comparing the full culture name as text, so only the exact string
        /// en-US selects English.
        /// </summary>
        private static void SelectXmlFile()
        {
            // Uses the calling thread's UI culture, so two threads running with different UI
            // cultures load and save different files.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.ToString() == "en-US")
            {
                xmlFile = xmlFileEN;
            }
            else
            {
                // Every other culture lands here: en-GB, a bare en or de-DE all select the French
                // file, because none of them equals en-US exactly.
                xmlFile = xmlFileFR;
            }
        }

        /// <summary>
        /// Builds the English seed document from scratch and writes it to xmlFileEN. The steps must
        /// run in this order: a new document, then the declaration and the Configuration root, then
        /// the AttackMethods container, and only then can entries be appended through the
        /// /Configuration/AttackMethods path. One cAttackMethod and one sImpactedCriteria are
        /// reused for all 42 entries. This works because each element is produced by
        /// ConvertAttackMethodToElement straight after its fields are set, before the next entry
        /// overwrites them.
        /// </summary>
        private static void CreateFileEN()
        {
            // Every entry below assigns Id, Category, Code, Name, Description and all four
            // criteria flags again, so no value set for one entry carries over into the next.
            cAttackMethod cAM = new cAttackMethod();
            sImpactedCriteria sIC = new sImpactedCriteria();
            // At first eElement holds the AttackMethods container while it is appended under the
            // root. After that it is reused for each entry element, and the container is reached
            // only through its path string.
            XmlElement eElement = null;

            // Create XML File
            XmlCore.XDocCreate();
            // The declaration is added before the root so that it becomes the first node of the
            // saved file, which XML requires of a declaration.
            XmlCore.XDocAddDeclaration();
            // Configuration is the root element. Load and Save both look entries up under
            // /Configuration/AttackMethods, so renaming either element here would stop them
            // finding entries in newly created files.
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));
            eElement = XmlCore.XEleCreateElement("AttackMethods");
            // Appends the empty container under the root. The later appends address the container
            // by its path string, so its name must match that path exactly.
            XmlCore.XEleAddElement("/Configuration", eElement);

            // Add In XMl File
            cAM.Id = 1;
            // The category is free text repeated on each entry, with no separate category table.
            // Entries belong together only by carrying the identical string, as Ids 1 to 5 do
            // here.
            cAM.Category = "Physical disasters";
            cAM.Code = "AM01";
            cAM.Name = "Fire";
            // When a description has both causes, the accidental paragraph comes first, then two
            // Environment.NewLine values that leave a blank line, then the intentional paragraph.
            // On Windows this stores CR LF CR LF between the paragraphs inside the Description
            // element.
            cAM.Description = "Accidental: Concentration of flammable or explosive in a confined environment, ignited by an external event or internal injury." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Terrorists, vandals accessing the property to induce firing directly or indirectly (bombs inflammatory alteration of ventilation ...) flammable or explosive.";
            // The four flags become the d, i, c and t attributes of ImpactedCriteria. For this
            // entry the element comes out as d="True" i="True" c="False" t="True", because
            // bool.ToString yields the capitalised words.
            sIC.CritetionD = true; ;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            // The criteria are handed over only after all four flags are set, so the entry
            // receives this entry's combination, not a mix with the previous one.
            cAM.ImpactedCriteria = sIC;
            // Worked example: with Id 1 and the values above, ConvertAttackMethodToElement returns
            // an AttackMethod element with id="1". Its children are Category, Code, Name,
            // Description and ImpactedCriteria, in that order.
            eElement = ConvertAttackMethodToElement(cAM);
            // Entries are appended one call per entry in ascending Id order, so the seed file
            // lists them from 1 to 42.
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids are assigned by hand and run from 1 to 42 without gaps. The Code repeats the
            // same number padded to two digits after the AM prefix, so Id 2 goes with AM02.
            // Inserting an entry would mean renumbering both values by hand for every later entry.
            cAM.Id = 2;
            cAM.Category = "Physical disasters";
            cAM.Code = "AM02";
            cAM.Name = "Water damage";
            // The first literal ends with a trailing space before the NewLine pair. That space is
            // kept in the stored text, directly ahead of the blank line.
            cAM.Description = "Accidental: Flooding due to a leak or burst pipe. " +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Terrorists, vandals accessing the property to cause local flooding.";
            sIC.CritetionD = true; ;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Entry 3 is the first to leave t false. Flags are chosen per entry rather than per
            // category, so entries that share a category can still differ in their criteria.
            cAM.Id = 3;
            cAM.Category = "Physical disasters";
            cAM.Code = "AM03";
            cAM.Name = "Pollution";
            cAM.Description = "Accidental: Presence of dust, vapors, corrosive or toxic gases in ambient air." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: voluntary pollution of ambient air by altering the air conditioning or by filing a source of Pollution in the premises.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 4;
            cAM.Category = "Physical disasters";
            cAM.Code = "AM04";
            cAM.Name = "Major accident";
            cAM.Description = "Accidetelle Cause: Event outside or incident related to the natural environment or near industrial goods and that might affect them physically very important." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Event outside or incident related to a share of vandalism or terrorism close to the property and may affect them physically so very important.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Entry 5 is the last to use the first category string. Entry 6 switches to a new one,
            // which is the only thing that separates the groups in the stored data.
            cAM.Id = 5;
            cAM.Category = "Physical disasters";
            cAM.Code = "AM05";
            cAM.Name = "Destruction of equipment or media";
            cAM.Description = "Accidental: Negligence or accidental event causing the destruction of equipment or support." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: one accessing the material and causing its destruction.";
            // With d, i and t true and c false, this is the pattern shared by nine of the first
            // ten entries; entry 3 is the only exception.
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Entry 6 starts the second category, which covers Ids 6 to 10.
            cAM.Id = 6;
            cAM.Category = "Natural disasters";
            cAM.Code = "AM06";
            cAM.Name = "Climatic phenomenon";
            // There is no second cause here, so no NewLine pair is added, and the stored
            // description is a single paragraph on one line.
            cAM.Description = "Accidental: climatic conditions (in the limit of operating characteristics of equipment).";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 7;
            cAM.Category = "Natural disasters";
            cAM.Code = "AM07";
            cAM.Name = "Seismic phenomenon";
            cAM.Description = "Accidental: Shake or earthquake causing extreme vibration or triggering a catastrophic event (tsunami).";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 8;
            cAM.Category = "Natural disasters";
            cAM.Code = "AM08";
            cAM.Name = "Volcanic event";
            cAM.Description = "Accidental: Volcanic eruption causing vibrations or trigger another catastrophic event (tsunami).";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Entry 9 is the only one of Ids 6 to 10 with an intentional paragraph. The other
            // entries in this category describe an accidental cause alone.
            cAM.Id = 9;
            cAM.Category = "Natural disasters";
            cAM.Code = "AM09";
            cAM.Name = "Meteorological phenomenon";
            cAM.Description = "Accidental: One-Time Atmospheric disturbance involving extreme weather conditions." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: A saboteur access devices for protection against lightning.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 10;
            cAM.Category = "Natural disasters";
            cAM.Code = "AM10";
            cAM.Name = "Flood";
            cAM.Description = "Accidental: River, stream or ground water causing flooding of land close to a periodic or exceptional.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 11 to 13 form the next category, and each of them sets only d, leaving i, c and
            // t false.
            cAM.Id = 11;
            cAM.Category = "Loss of support services";
            cAM.Code = "AM11";
            cAM.Name = "Air conditioning failure";
            cAM.Description = "Accidental cause: failure, disruption or failure of the service air conditioning can result, for goods requiring cooling and ventilation, they stop, malfunction or failure." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: A person can sabotage the necessary operation of the air conditioning system (off the water supply or energy, destroying the device).";
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 12;
            cAM.Category = "Loss of support services";
            cAM.Code = "AM12";
            cAM.Name = "Loss of power supply";
            // The accidental paragraph is built from two literals joined before the NewLine pair.
            // The first literal ends with a space, so the words stay apart once the literals are
            // concatenated.
            cAM.Description = "Accidental: Failure, or bad design decision of the energy supply of goods from either the service provided by the supplier, " +
                              "or of internal distribution." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: sabotage or disruption of electrical installation by a person accessing devices (headend distribution boards, UPS ...).";
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 13;
            cAM.Category = "Loss of support services";
            cAM.Code = "AM13";
            cAM.Name = "Loss of telecom support";
            cAM.Description = "Accidental: disturbance, disruption or poor design of telecommunication services (telephone, Internet access, Internet)." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Sabotage or disruption of the facility by a person accessing Telecom telecommunications devices (head line, PABX, Dispatcher, external cables ...).";
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 14 to 16 share this category, and each of them sets d and i only.
            cAM.Id = 14;
            cAM.Category = "Radiation interferences";
            cAM.Code = "AM14";
            cAM.Name = "Electromagnetic radiations";
            cAM.Description = "Accidental: Electromagnetic disturbances related to an internal or external equipment." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: one using radiation to scramble or parasites saturate communications, or disrupt the operation of equipment.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 15;
            cAM.Category = "Radiation interferences";
            cAM.Code = "AM15";
            cAM.Name = "Thermal radiations";
            cAM.Description = "Accidental: Thermal effect caused by a disaster or extreme weather." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Engin causing a thermal effect causing a malfunction or destruction of property.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 16;
            cAM.Category = "Radiation interferences";
            cAM.Code = "AM16";
            cAM.Name = "Electro-magnetic pulses (EMP)";
            cAM.Description = "Accidental: Sinister causing electromagnetic effect exceptional." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: nuclear electromagnetic pulses.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 17 to 27 share the next category, the longest in the list at eleven entries.
            cAM.Id = 17;
            cAM.Category = "Data leak";
            cAM.Code = "AM17";
            cAM.Name = "Tempest";
            // Only a single NewLine separates these two sentences. They stay one intentional
            // paragraph on consecutive lines, without the blank line that a NewLine pair would
            // create.
            cAM.Description = "Intentional: Spurious signals of electromagnetic origin issued by the material (conduction on electrical power cables or son mass and radiation free space)." +
                              Environment.NewLine +
                              "The capture of these signals depends on the distance to subject equipment or the ability to connect to the wiring or any other driver from near the equipment (the phenomenon of coupling).";
            // Only c is set here. Within this category, Ids 17, 18, 19, 22, 23 and 27 all use this
            // c-only combination.
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 18;
            cAM.Category = "Data leak";
            cAM.Code = "AM18";
            cAM.Name = "Remote spying";
            cAM.Description = "Intentional: Shares of staff observable distance.";
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 19;
            cAM.Category = "Data leak";
            cAM.Code = "AM19";
            cAM.Name = "Passive eavesdropping";
            // The two literals form one paragraph: the first ends with a space and no NewLine is
            // inserted between them, so the stored description reads as continuous text.
            cAM.Description = "Intentional: Nobody is connected to equipment or communications media or placed in the scope of coverage of a communication issue. " +
                              "It then uses the methods, which may be inexpensive, to listen, save and analyze the information flowing (voice or data).";
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 20;
            cAM.Category = "Data leak";
            cAM.Code = "AM20";
            cAM.Name = "Theft of media or documents";
            cAM.Description = "Intentional: one internal or external to the organization accessing digital media or paper documents " +
                              "in order to steal and exploit the information found on these media.";
            // Entry 20 is the only entry with c and t set and d and i clear.
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 21;
            cAM.Category = "Data leak";
            cAM.Code = "AM21";
            cAM.Name = "Equipment theft";
            cAM.Description = "Intentional: one internal or external to the organization accessing the material, placed in the body or carried outside, in a greedy or strategic purpose.";
            // Entry 21 sets d, c and t but not i, a combination that no other entry in the list
            // uses.
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 22;
            cAM.Category = "Data leak";
            cAM.Code = "AM22";
            cAM.Name = "Scavenging";
            cAM.Description = "Accidental: Recovery of electronic media (hard disks, floppy disks, backup tapes, memory sticks, ZIP disks, removable hard drives ...) and paper (listing, editions are incomplete, messages ...) for recycling, including information recoverable." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Recovery of electronic media (hard drives, floppy disks, backup tapes, USB drives, ZIP disks, removable hard disks ...) or paper (listing, incomplete editions, messages ... ) for the destruction and containing information retrievable.";
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 23;
            cAM.Category = "Data leak";
            cAM.Code = "AM23";
            cAM.Name = "Disclosure";
            cAM.Description = "Accidental: one internal to the organization who, through negligence, disseminates information to others in the organization did not " +
                              "need to know or outside (the consequences are generally more important vis-à-vis the outside)." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: a conscious person disseminating information within the organization to other people without the need to know or outside (the consequences are generally more important vis-à-vis the outside).";
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 24;
            cAM.Category = "Data leak";
            cAM.Code = "AM24";
            cAM.Name = "Dubious information or equipment";
            cAM.Description = "Accidental: Reception and exploitation in the information system of the body of erroneous data or equipment not adapted from external sources." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: one transmitting false information to be integrated into the system information to mislead the recipient and affect system reliability or validity of his information.";
            // Entry 24 belongs to the category of Ids 17 to 27, yet it sets d and i without c.
            // This is another case where the flags do not follow the category.
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 25;
            cAM.Category = "Data leak";
            cAM.Code = "AM25";
            cAM.Name = "Hardware tampering";
            cAM.Description = "Intentional: one with access to a communication medium or a facility for depositing a mechanism of interception or destruction.";
            sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 26;
            cAM.Category = "Data leak";
            cAM.Code = "AM26";
            cAM.Name = "Trojan software";
            // The intentional paragraph is assembled from three literals. Each of the first two
            // ends with a space, so joining them needs no added separator.
            cAM.Description = "Accidental: involuntary action done with software means from inside or outside the body leading to the alteration, destruction programs or data, undermining the smooth " +
                              "functioning of the resource or to execute commands name and without the knowledge of users." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: The attacker introduces a software or commands to alter the behavior of software or to add a service to an illegal operating system . " +
                              "This element can act threatening during the design phase, pre-production, production, operation, transportation or maintenance " +
                              "in the information system.";
            // Entry 26 is the first with all four flags true. Ids 38 and 39 are the only other
            // entries with that combination.
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 27;
            cAM.Category = "Data leak";
            cAM.Code = "AM27";
            cAM.Name = "Geolocalization";
            cAM.Description = "Intentional: one with access to means for locating a user of the information system.";
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 28 to 32 form the next category. Entries 28, 29 and 31 have single-paragraph
            // descriptions that hold only an accidental cause.
            cAM.Id = 28;
            cAM.Category = "Technical failures";
            cAM.Code = "AM28";
            cAM.Name = "Hardware failure";
            cAM.Description = "Accidental: Event causing the failure of a material.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 29;
            cAM.Category = "Technical failures";
            cAM.Code = "AM29";
            cAM.Name = "Hardware malfunctions";
            cAM.Description = "Accidental: Event logical or physical malfunctions causing a material.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 30;
            cAM.Category = "Technical failures";
            cAM.Code = "AM30";
            cAM.Name = "Information System saturation";
            cAM.Description = "Accidental: Resource type hardware, software or network, inadequate to meet the needs of users." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: one simulating a need for resource intensive, causing an intense and continuous interference of the resource.";
            // Entry 30 is the only entry in the list with d and t set and i and c clear.
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 31;
            cAM.Category = "Technical failures";
            cAM.Code = "AM31";
            cAM.Name = "Software failure";
            cAM.Description = "Accidental cause: failure of design, installation error or negligence committed while operating a modified " +
                              "causing running non-compliant.";
            // Entry 31 uses the d, i and t pattern of most of the first ten entries, although it
            // belongs to a different category.
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 32;
            cAM.Category = "Technical failures";
            cAM.Code = "AM32";
            cAM.Name = "Loss of support of Information System";
            cAM.Description = "Accidental cause: Lack of control system causing any upgrades or changes possible eg to correct a mistake, " +
                              "to meet new needs ..." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: one making it difficult, if not impossible, to Update on the system.";
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 33;
            // Ids 33 to 37 share this category. Apart from entry 35, whose description has both
            // causes, these entries describe only an intentional cause.
            cAM.Category = "Illegal actions";
            cAM.Code = "AM33";
            cAM.Name = "Illegal use of equipment";
            cAM.Description = "Intentional: one internal or external to the organization accessing the information system " +
                              "and using one of its services to get into it, transactions or steal information.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 34;
            cAM.Category = "Illegal actions";
            cAM.Code = "AM34";
            cAM.Name = "Illegal software copy";
            cAM.Description = "Intentional: one internal to the organization making pirated copies (also known as slavish copies) of software packages or software house.";
            sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 35;
            cAM.Category = "Illegal actions";
            cAM.Code = "AM35";
            cAM.Name = "Use of counterfeit or copied software";
            cAM.Description = "Accidental: Loss or destruction of evidence the purchase of licenses or negligence in the deployment of software " +
                              "without being acquitted of charges corresponding." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: one internal to the organization using copied software in order illegal.";
            // Entry 35 sets d alone. Ids 11, 12, 13, 32 and 42 are the only other entries with
            // that combination.
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 36;
            cAM.Category = "Illegal actions";
            cAM.Code = "AM36";
            cAM.Name = "Data corruption";
            cAM.Description = "Intentional: Person accessing media information system and altering the transmission of information " +
                              "(eg interception, insertion, deletion ...) or seeking such access until you find an authorized access.";
            // Entries 36 and 37 are the only two that set i, c and t with d false.
            sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 37;
            cAM.Category = "Illegal actions";
            cAM.Code = "AM37";
            cAM.Name = "Data handling regulation infringement";
            cAM.Description = "Intentional: Person performing processing of information not authorized by law or regulation.";
            sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 38;
            // Ids 38 to 42 form the last category. Entries 38 and 39 set all four flags.
            cAM.Category = "Misuse of functions";
            cAM.Code = "AM38";
            cAM.Name = "Usage error";
            cAM.Description = "Accidental: one who commits an error handling, typing, use of equipment or software.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 39;
            cAM.Category = "Misuse of functions";
            cAM.Code = "AM39";
            cAM.Name = "Abuse of rights";
            cAM.Description = "Accidental: one with privileged rights (network administrator, IT staff ...) and can alter the characteristics " +
                              "of resource exploitation without informing users." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: A person accessing the system to change , delete and add operations specifications or perform any other illegal transaction by enabling the allocation of these rights.";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 40;
            cAM.Category = "Misuse of functions";
            cAM.Code = "AM40";
            cAM.Name = "Rights usurpation";
            cAM.Description = "Intentional: People pretending to be another way to use these access privileges to system information, " +
                              "misinform the recipient, make a fraud...";
            sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 41;
            cAM.Category = "Misuse of functions";
            cAM.Code = "AM41";
            cAM.Name = "Repudiation of actions";
            cAM.Description = "Intentional: A person or entity denies his participation in an exchange with a third party or for a transaction.";
            // Entry 41 sets i and t only, a combination used by no other Id.
            sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 42;
            cAM.Category = "Misuse of functions";
            cAM.Code = "AM42";
            cAM.Name = "Damage to equipment availability";
            cAM.Description = "Accidental cause: Lack of qualified personnel or authorized after impediment " +
                              "beyond the control of people." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Intentional: Lack of qualified personnel or voluntary authorized.";
            // Entry 42 is the last one built. After it is appended, the document holds all 42
            // entries under the container.
            sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Saving comes after the last append, so the file on disk holds every entry. If
            // anything above throws, this method writes nothing, the file still does not exist,
            // and the next Check builds it again.
            XmlCore.XDocSave(xmlFileEN);
        }

        /// <summary>
        /// Builds the French seed document in the same steps and order as the English one and
        /// writes it to xmlFileFR. Entries carry the same Ids 1 to 42, with MA codes in place of AM
        /// codes. For every Id the four criteria flags equal those of the English entry with that
        /// Id, so when editing either builder, change both together to keep the languages in step.
        /// </summary>
        private static void CreateFileFR()
        {
            // This builder reuses a single cAttackMethod and a single sImpactedCriteria in the
            // same way as the English one, and every entry sets all of their fields again.
            cAttackMethod cAM = new cAttackMethod();
            sImpactedCriteria sIC = new sImpactedCriteria();
            XmlElement eElement = null;

            // Create XML File
            XmlCore.XDocCreate();
            // The English builder saves before it returns, so starting the French document here
            // does not lose the English entries when Check runs both builders in turn.
            XmlCore.XDocAddDeclaration();
            XmlCore.XEleAddRootElement(XmlCore.XEleCreateElement("Configuration"));
            eElement = XmlCore.XEleCreateElement("AttackMethods");
            XmlCore.XEleAddElement("/Configuration", eElement);

            // Add In XMl File
            cAM.Id = 1;
            // Category strings are the French texts. Load returns them as stored, so the category
            // a caller sees depends on which file the UI culture selected.
            cAM.Category = "Sinistres physiques";
            // MA replaces the AM prefix, but the two-digit number still matches the Id, so MA01
            // and AM01 both belong to Id 1.
            cAM.Code = "MA01";
            cAM.Name = "Incendie";
            cAM.Description = "Cause accidentelle : Concentration de matières inflammables ou explosives dans un environnement confiné, enflammée par un évènement extérieur ou un accident interne." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Terroristes, vandales accédant aux biens pour provoquer la mise à feu directement ou indirectement (bombes incendiaires, altération des dispositifs de ventilation...) de matières inflammables ou explosives.";
		    // The flags for Id 1 are the same as in the English file, which is the rule for every
		    // Id in this builder.
		    sIC.CritetionD = true; ;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 2;
            cAM.Category = "Sinistres physiques";
            cAM.Code = "MA02";
            cAM.Name = "Dégâts des eaux";
            cAM.Description = "Cause accidentelle : Inondation due à une fuite ou une rupture de canalisation." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Terroristes, vandales accédant au bien pour provoquer l’inondation des locaux.";
		    sIC.CritetionD = true; ;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 3 keeps t false, the same exception as in the English list.
            cAM.Id = 3;
            cAM.Category = "Sinistres physiques";
            cAM.Code = "MA03";
            cAM.Name = "Pollution";
            cAM.Description = "Cause accidentelle : Présence de poussières, de vapeurs, de gaz corrosifs ou toxiques, dans l'air ambiant." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Pollution volontaire de l’air ambiant en altérant les dispositifs de climatisation ou en déposant une source de pollution dans les locaux.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 4;
            cAM.Category = "Sinistres physiques";
            cAM.Code = "MA04";
            cAM.Name = "Sinistre majeur";
            cAM.Description = "Cause accidetelle : Evènement extérieur ou sinistre lié à l’environnement naturel ou industriel proche des biens et pouvant les affecter physiquement de manière très importante." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Evènement extérieur ou sinistre lié à une action de vandalisme ou de terrorisme proche des biens et pouvant les affecter physiquement de manière très importante.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 5;
            cAM.Category = "Sinistres physiques";
            cAM.Code = "MA05";
            cAM.Name = "Destruction de matériels ou de supports";
            cAM.Description = "Cause accidentelle : Négligence ou évènement accidentel provoquant la destruction d’un matériel ou d'un support." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne accédant au matériel et provoquant sa destruction.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Among Ids 6 to 10 the descriptions hold only an accidental cause, except Id 9, which
            // also has a deliberate paragraph, exactly as in English.
            cAM.Id = 6;
            cAM.Category = "Evénements naturels";
            cAM.Code = "MA06";
            cAM.Name = "Phénomène climatique";
            cAM.Description = "Cause accidentelle : Conditions climatiques particulières (à la limite des caractéristiques de fonctionnement des matériels).";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 7;
            cAM.Category = "Evénements naturels";
            cAM.Code = "MA07";
            cAM.Name = "Phénomène sismique";
            cAM.Description = "Cause accidentelle : Secousse ou tremblement de terre provoquant des vibrations extrêmes ou le déclenchement d’un évènement catastrophique (raz de marée).";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 8;
            cAM.Category = "Evénements naturels";
            cAM.Code = "MA08";
            cAM.Name = "Phénomène volcanique";
            cAM.Description = "Cause accidentelle : Eruption volcanique provoquant des vibrations ou le déclenchement d’un autre évènement catastrophique (raz de marée).";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 9;
            cAM.Category = "Evénements naturels";
            cAM.Code = "MA09";
            cAM.Name = "Phénomène météorologique";
            cAM.Description = "Cause accidentelle : Perturbation atmosphérique ponctuelle entraînant des conditions climatiques extrêmes." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Un saboteur accède aux dispositifs de protection contre la foudre.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 10;
            cAM.Category = "Evénements naturels";
            cAM.Code = "MA10";
            cAM.Name = "Crue";
            cAM.Description = "Cause accidentelle : Rivière, cours d’eau ou nappe souterraine provoquant une inondation des terrains proches de manière périodique ou exceptionnelle.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 11 to 13 set d alone, mirroring the English file.
            cAM.Id = 11;
            cAM.Category = "Perte de services essentiels";
            cAM.Code = "MA11";
            cAM.Name = "Défaillance de la climatisation";
            cAM.Description = "Cause accidentelle : Panne, arrêt ou insuffisance du service de climatisation peut entraîner, pour les biens nécessitant un refroidissement et une ventilation, leur arrêt, des dysfonctionnements voire des pannes." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Une personne peut saboter les éléments nécessaires au fonctionnement du dispositif de climatisation (arrêt de l’alimentation en eau ou en énergie, destruction du dispositif).";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 12;
            cAM.Category = "Perte de services essentiels";
            cAM.Code = "MA12";
            cAM.Name = "Perte d'alimentation énergétique";
            // Each paragraph here is a single literal, so the line breaks in the stored text come
            // only from the NewLine pair.
            cAM.Description = "Cause accidentelle : Panne, arrêt ou mauvais dimensionnement de l’alimentation énergétique des biens provenant soit du service fourni par le fournisseur, soit des dispositifs internes de distribution." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Sabotage ou perturbation de l'installation électrique par une personne accédant aux dispositifs (tête de ligne, TGBT, onduleur...).";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 13;
            cAM.Category = "Perte de services essentiels";
            cAM.Code = "MA13";
            cAM.Name = "Perte des moyens de télécommunication";
			cAM.Description = "Cause accidentelle : Perturbation, arrêt ou mauvais dimensionnement des services de télécommunication (téléphone, accès Internet, réseau Internet)." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Sabotage ou perturbation de l'installation Télécom par une personne accédant aux dispositifs de télécommunication (tête de ligne, PABX, Répartiteur, câbles extérieurs...).";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 14 to 16 set d and i only, the same as the English entries with these Ids.
            cAM.Id = 14;
            cAM.Category = "Perturbations dues aux rayonnements";
            cAM.Code = "MA14";
            cAM.Name = "Rayonnements électromagnétiques";
            cAM.Description = "Cause accidentelle : Perturbations électromagnétiques liées à un équipement interne ou externe." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne utilisant des rayonnements parasites pour brouiller ou saturer les communications, ou perturber le fonctionnement d’appareillage.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 15;
            cAM.Category = "Perturbations dues aux rayonnements";
            cAM.Code = "MA15";
            cAM.Name = "Rayonnements thermiques";
            cAM.Description = "Cause accidentelle : Effet thermique provoqué par un sinistre ou des conditions météorologiques exceptionnelles." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Engin provoquant un effet thermique entraînant un dysfonctionnement ou une destruction des matériels.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 16;
            cAM.Category = "Impulsions électromagnériques";
            cAM.Code = "MA16";
            cAM.Name = "Rayonnements électromagnétiques";
            cAM.Description = "Cause accidentelle : Sinistre provoquant un effet électromagnétique exceptionnel." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Impulsions électromagnétiques d'origine nucléaire.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 17 starts the longest run of entries, which ends at Id 27. The flags for each of
            // these entries equal the English flags for the same Id.
            cAM.Id = 17;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA17";
            cAM.Name = "Interception de signaux parasites compromettants";
            // A single NewLine joins the two sentences, matching the English layout, so no blank
            // line appears between them.
            cAM.Description = "Cause délibérée : Signaux parasites d’origine électromagnétique émis par les matériels (par conduction sur les câbles d'alimentation électrique ou les fils de masse ou par rayonnement en espace libre)." +
                              Environment.NewLine +
                              "La capture de ces signaux dépend de la distance à l'équipement visé ou de la possibilité de se connecter aux câblages ou à tout autre conducteur passant à proximité de l'équipement (phénomène de couplage).";
			sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 18;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA18";
            cAM.Name = "Espionnage à distance";
            cAM.Description = "Cause délibérée : Actions d’un personnel observables à distance.";
		    sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 19;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA19";
            cAM.Name = "Ecoute passive";
            // The two literals are joined directly. The first ends with a space, so the second
            // sentence follows on the same line in one paragraph.
            cAM.Description = "Cause délibérée : Personne étant connectée aux équipements ou aux supports de communication ou placée dans le périmètre de couverture d’émission d’une communication. " +
                              "Elle utilise alors des moyens, qui peuvent être peu coûteux, pour écouter, sauvegarder et analyser les informations qui circulent (voix ou données).";
			sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 20 is the one entry with only c and t set. As in English, its description states
            // a deliberate cause alone.
            cAM.Id = 20;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA20";
            cAM.Name = "Vol de supports ou de documents";
            cAM.Description = "Cause délibérée : Personne interne ou externe à l’organisme accédant à des supports numériques ou des documents papiers dans le but de voler et d'exploiter les informations qui se trouvent sur ces supports.";
		    sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 21 is the one entry with d, c and t set and i clear, as in English.
            cAM.Id = 21;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA21";
            cAM.Name = "Vol de matériels";
            cAM.Description = "Cause délibérée : Personne interne ou externe à l’organisme accédant au matériel, placé dans l’organisme ou transporté à l’extérieur, dans un but cupide ou stratégique.";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 22;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA22";
            cAM.Name = "Récupération de supports recyclés ou mis au rebut";
            cAM.Description = "Cause accidentelle : Récupération de supports électroniques (disques durs, disquettes, cartouches de sauvegarde, clés USB, disquettes ZIP, disques durs amovibles...) ou papier (listing, éditions incomplètes, messages...) destinés au recyclage et contenant des informations récupérables." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Récupération de supports électroniques (disques durs, disquettes, cartouches de sauvegarde, clés USB, disquettes ZIP, disques durs amovibles...) ou papier (listing, éditions incomplètes, messages...) destinés à la destruction et contenant des informations récupérables.";
		    sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 23;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA23";
            cAM.Name = "Divulgation";
			cAM.Description = "Cause accidentelle : Personne interne à l’organisme qui, par négligence, diffuse de l’information à d’autres personnes de l’organisme n’ayant pas le besoin d’en connaître ou à l'extérieur (les conséquences étant généralement plus importantes vis-à-vis de l'extérieur)." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne diffusant consciemment de l’information au sein de l’organisme à d’autres personnes n’ayant pas le besoin d’en connaître ou à l’extérieur (les conséquences étant généralement plus importantes vis-à-vis de l'extérieur).";
		    sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 24 sets d and i and leaves c false, like its English counterpart, even though it
            // sits among entries that mostly set c.
            cAM.Id = 24;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA24";
            cAM.Name = "Information sans garantie de l'origine";
            cAM.Description = "Cause accidentelle : Réception et exploitation dans le système d’information de l’organisme de données erronées ou de matériels non adaptés provenant de sources extérieures." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne transmettant des informations fausses, destinées à être intégrées au système d’information, pour désinformer le destinataire et porter atteinte à la fiabilité du système ou à la validité de ses informations.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 25;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA25";
            cAM.Name = "Piégeage du matériel";
            cAM.Description = "Cause délibérée : Personne ayant accès à un support de communication ou à un équipement pour y déposer un mécanisme d'interception ou de destruction";
			sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 26 sets all four flags. Each of its paragraphs is a single literal, whereas the
            // English version joins several literals per paragraph.
            cAM.Id = 26;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA26";
            cAM.Name = "Piégeage du logiciel";
            cAM.Description = "Cause accidentelle : Action involontaire effectuée avec des moyens logiciels depuis l’intérieur ou l’extérieur de l’organisme conduisant à l’altération, la destruction de programmes ou de données, porter atteinte au bon fonctionnement de la ressource, voire exécuter des commandes au nom et à l’insu des usagers." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : L'agresseur introduit un logiciel ou des commandes de manière à modifierle comportement d’un logiciel ou d’ajouter un service illicite à un systèmed’exploitation. Cet élément menaçant peut agir pendant la phase deconception, de pré-production, de fabrication, d’exploitation, de transportou de maintenance dans le système d'information.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 27;
            cAM.Category = "Compromission des informations";
            cAM.Code = "MA27";
            cAM.Name = "Géolocalisation";
            cAM.Description = "Cause délibérée : Personne ayant accès à des moyens permettant de localiser un usager du système d’information";
			sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Ids 28 to 32 form a category whose flags match English Ids 28 to 32 one for one.
            cAM.Id = 28;
            cAM.Category = "Défaillances techniques";
            cAM.Code = "MA28";
            cAM.Name = "Panne matérielle";
            cAM.Description = "Cause accidentelle : Evènement provoquant la panne d’un matériel.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 29;
            cAM.Category = "Défaillances techniques";
            cAM.Code = "MA29";
            cAM.Name = "Dysfonctionnement du matériel";
            cAM.Description = "Cause accidentelle : Évènement logique ou physique provoquant des dysfonctionnements d’un matériel.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 30 is the only entry with d and t set and i and c clear.
            cAM.Id = 30;
            cAM.Category = "Défaillances techniques";
            cAM.Code = "MA30";
            cAM.Name = "Saturation du système informatique";
            cAM.Description = "Cause accidentelle : Ressource de type matériel, logiciel ou réseau, insuffisante pour faire face aux besoins des utilisateurs." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne simulant un besoin de ressource intense en provoquant un parasitage intense et continu de la ressource.";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 31;
            cAM.Category = "Défaillances techniques";
            cAM.Code = "MA31";
            cAM.Name = "Dysfonctionnement logiciel";
            cAM.Description = "Cause accidentelle : Erreur de conception, erreur d’installation ou négligence d’exploitation commise lors de modification provoquant une exécution non-conforme.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 32;
            cAM.Category = "Défaillances techniques";
            cAM.Code = "MA32";
            cAM.Name = "Atteinte à la maintenabilité du système d'informations";
            cAM.Description = "Cause accidentelle : Absence de maîtrise du système entraînant toute mise à niveau ou évolution impossible, par exemple pour corriger une anomalie, pour répondre à de nouveaux besoins..." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne rendant difficile, voire impossible, toute mise à jour sur le système.";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 33;
            cAM.Category = "Actions illicites";
            cAM.Code = "MA33";
            cAM.Name = "Utilisation illicite des matériels";
            cAM.Description = "Cause délibérée : Personne interne ou externe à l’organisme accédant au système d'information et utilisant l’un de ses services pour s’y introduire, effectuer des opérations ou voler de l’information.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 34;
            cAM.Category = "Actions illicites";
            cAM.Code = "MA34";
            cAM.Name = "Copie frauduleuse de logiciels";
            cAM.Description = "Cause délibérée : Personne interne à l’organisme faisant des copies pirates (également appelées copies serviles) de progiciels ou de logiciels maison.";
		    sIC.CritetionD = false;
            sIC.CritetionI = false;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 35 is the one entry of Ids 33 to 37 with both an accidental and a deliberate
            // paragraph, and it sets d alone.
            cAM.Id = 35;
            cAM.Category = "Actions illicites";
            cAM.Code = "MA35";
            cAM.Name = "Utilisation de logiciels contrefaits ou copiés";
            cAM.Description = "Cause accidentelle : Perte ou destruction des éléments prouvant l’achat de licences ou négligence commise dans le déploiement de logiciel sans être acquitté des droits correspondant." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne interne à l’organisme utilisant un logiciel copié de manière illicite.";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 36;
            cAM.Category = "Actions illicites";
            cAM.Code = "MA36";
            cAM.Name = "Altération des données";
            cAM.Description = "Cause délibérée : Personne accédant aux moyens de communication du système d’information et altérant la transmission des informations (par interception, insertion, destruction...) ou sollicitant ces accès jusqu’à trouver un accès autorisé.";
			// Ids 36 and 37 set i, c and t with d clear, matching the English entries with the
			// same Ids.
			sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 37;
            cAM.Category = "Actions illicites";
            cAM.Code = "MA37";
            cAM.Name = "Traitement illicite des données";
            cAM.Description = "Cause délibérée : Personne effectuant un traitement d’information non autorisé par la législation ou un règlement.";
			sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // This is the last category, covering Ids 38 to 42 as in English. Entries 38 and 39
            // set all four flags.
            cAM.Id = 38;
            cAM.Category = "Compromission des fonctions";
            cAM.Code = "MA38";
            cAM.Name = "Erreur d'utilisation";
            cAM.Description = "Cause accidentelle : Personne commettant une erreur de manipulation, de saisie, d'utilisation de matériels ou logiciels.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 39;
            cAM.Category = "Compromission des fonctions";
            cAM.Code = "MA39";
            cAM.Name = "Abus de droit";
            cAM.Description = "Cause accidentelle : Personne possédant des droits privilégiés (administrateur de réseaux, personnel informaticien...) et pouvant modifier les caractéristiques d'exploitation des ressources sans en informer les utilisateurs." +
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Personne accédant au système pour modifier, supprimer et ajouter des caractéristiques d’exploitation ou effectuer toute autre opération illicite rendant possible par l’attribution de ces droits.";
		    sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 40 sets d, i and c but not t. Id 33 is the only other entry with this
            // combination.
            cAM.Id = 40;
            cAM.Category = "Compromission des fonctions";
            cAM.Code = "MA40";
            cAM.Name = "Usurpation de droit";
            cAM.Description = "Cause délibérée : Personne se faisant passer pour une autre de manière à utiliser ces privilèges d’accès au système d’information, désinformer le destinataire, réaliser une fraude...";
			sIC.CritetionD = true;
            sIC.CritetionI = true;
            sIC.CritetionC = true;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            cAM.Id = 41;
            cAM.Category = "Compromission des fonctions";
            cAM.Code = "MA41";
            cAM.Name = "Reniement d'actions";
            cAM.Description = "Cause délibérée : Une personne ou une entité renie sa participation à un échange avec un tiers ou à la réalisation d’une opération.";
			sIC.CritetionD = false;
            sIC.CritetionI = true;
            sIC.CritetionC = false;
            sIC.CritetionT = true;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // Id 42 is the final French entry; nothing else is appended before the save.
            cAM.Id = 42;
            cAM.Category = "Compromission des fonctions";
            cAM.Code = "MA42";
            cAM.Name = "Atteinte à la disponibilité du matériel";
            cAM.Description = "Cause accidentelle : Absence de personnel qualifié ou habilité suite à empêchement indépendant de la volonté des personnes." +			 
                              Environment.NewLine +
                              Environment.NewLine +
                              "Cause délibérée : Absence volontaire de personnel qualifié ou habilité.";
		    sIC.CritetionD = true;
            sIC.CritetionI = false;
            sIC.CritetionC = false;
            sIC.CritetionT = false;
            cAM.ImpactedCriteria = sIC;
            eElement = ConvertAttackMethodToElement(cAM);
            XmlCore.XEleAddElement("/Configuration/AttackMethods", eElement);
            // The file is written only after all 42 entries are appended. An exception before this
            // point leaves no French file, so the next Check builds it again.
            XmlCore.XDocSave(xmlFileFR);
        }

        /// <summary>
        /// Reads one AttackMethod element back into a new cAttackMethod, the inverse of
        /// ConvertAttackMethodToElement. The id attribute becomes Id, and the Category, Code, Name
        /// and Description children supply the strings. The d, i, c and t attributes of the
        /// ImpactedCriteria child become the four flags. Children are fetched by name, so their
        /// order in the file does not matter, but the names must match the ones the writer uses
        /// exactly.
        /// </summary>
        private static cAttackMethod ConvertElementToAttackMethod(XmlElement oXmlElement)
        {
            cAttackMethod theItem = new cAttackMethod();
            sImpactedCriteria theCriteria = new sImpactedCriteria();

            // int.Parse turns the attribute text into the Id; for example, id="7" gives 7. Text
            // that is not a whole number throws FormatException, and a value beyond the int range
            // throws OverflowException. Either exception ends the whole Load.
            theItem.Id = int.Parse(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(oXmlElement, "id")));
            theItem.Category = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Category"));
            theItem.Code = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Code"));
            theItem.Name = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Name"));
            theItem.Description = XmlCore.XEleGetTextOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "Description"));

            // Convert.ToBoolean accepts True or False in any letter case, which covers the
            // capitalised words that bool.ToString writes. Any other text throws FormatException.
            // The ImpactedCriteria child is looked up again for each of the four flags.
            theCriteria.CritetionD = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "d")));
            theCriteria.CritetionI = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "i")));
            theCriteria.CritetionC = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "c")));
            theCriteria.CritetionT = Convert.ToBoolean(XmlCore.XAttGetValueOfAttribute(XmlCore.XAttGetAttributeOfElement(XmlCore.XEleGetElementOfElement(oXmlElement, "ImpactedCriteria"), "t")));

            // The flags are collected in a local value first and assigned to the item once, at the
            // end.
            theItem.ImpactedCriteria = theCriteria;
            return theItem;
        }

        /// <summary>
        /// Produces a new AttackMethod element for one method. Callers must append it themselves,
        /// as CreateFileEN, CreateFileFR and Save do. Worked example: Id 12 gives id="12" on the
        /// element, then Category, Code, Name and Description children in that order. Last comes an
        /// ImpactedCriteria child with d="True" i="False" c="False" t="True"; no wait, with
        /// d="True" i="False" c="False" t="False".
        /// </summary>
        private static XmlElement ConvertAttackMethodToElement(cAttackMethod am)
        {
            XmlElement eAM = XmlCore.XEleCreateElement("AttackMethod");
            XmlElement eElement;
            // The id goes on the AttackMethod element itself as an attribute rather than as a
            // child, which is where the reader looks for it.
            XmlAttribute xAttribute = XmlCore.XAttCreateAttribute("id", am.Id.ToString());
            XmlCore.XAttAddAttribute(eAM, xAttribute);

            // The two-argument XEleCreateElement gives the child its text. Each child is appended
            // to eAM in turn, so the output keeps this order.
            eElement = XmlCore.XEleCreateElement("Category", am.Category);
            XmlCore.XEleAddElement(eAM, eElement);
            eElement = XmlCore.XEleCreateElement("Code", am.Code);
            XmlCore.XEleAddElement(eAM, eElement);
            eElement = XmlCore.XEleCreateElement("Name", am.Name);
            XmlCore.XEleAddElement(eAM, eElement);
            eElement = XmlCore.XEleCreateElement("Description", am.Description);
            XmlCore.XEleAddElement(eAM, eElement);

            // Created without text: the criteria live only in its four attributes.
            eElement = XmlCore.XEleCreateElement("ImpactedCriteria");
            // bool.ToString writes True or False with a capital first letter, and
            // Convert.ToBoolean in the reader parses that form back.
            xAttribute = XmlCore.XAttCreateAttribute("d", am.ImpactedCriteria.CritetionD.ToString());
            XmlCore.XAttAddAttribute(eElement, xAttribute);
            xAttribute = XmlCore.XAttCreateAttribute("i", am.ImpactedCriteria.CritetionI.ToString());
            XmlCore.XAttAddAttribute(eElement, xAttribute);
            xAttribute = XmlCore.XAttCreateAttribute("c", am.ImpactedCriteria.CritetionC.ToString());
            XmlCore.XAttAddAttribute(eElement, xAttribute);
            xAttribute = XmlCore.XAttCreateAttribute("t", am.ImpactedCriteria.CritetionT.ToString());
            XmlCore.XAttAddAttribute(eElement, xAttribute);
            // Appended last, after its attributes are set, so ImpactedCriteria is the final child
            // of each entry.
            XmlCore.XEleAddElement(eAM, eElement);

            return eAM;
        }

        /// <summary>
        /// Tests each language file on its own and builds only the ones that are absent, so
        /// deleting one file regenerates that file alone and leaves the other untouched. Load and
        /// Save open the file before reading it, so for a fresh user Check, or some earlier save,
        /// must have created it.
        /// </summary>
        public static void Check()
        {
            // Presence alone decides: an existing file is neither opened nor validated here, so a
            // file that was emptied or edited by hand is left as it is.
            if (!File.Exists(xmlFileEN))
            {
                CreateFileEN();
            }
            // The French check runs even when the English file was just created, so a first run
            // writes both files.
            if (!File.Exists(xmlFileFR))
            {
                CreateFileFR();
            }
        }

        /// <summary>
        /// Returns the attack methods from the current UI culture's file, in the order the
        /// container's children are returned. SelectXmlFile runs first so that xmlFile points at
        /// the right path; XDocLoad follows, and the path lookup then runs against the loaded
        /// document. An empty AttackMethods element yields an empty list. One malformed entry stops
        /// the whole load with the parse exception from ConvertElementToAttackMethod.
        /// </summary>
        public static List<cAttackMethod> Load()
        {
            SelectXmlFile();
            List<cAttackMethod> theItems = new List<cAttackMethod>();
            XmlElement[] eElements;

            // This is the same container path used by CreateFileEN, CreateFileFR and Save; all
            // four must agree on it.
            string strXmlObjectsPath = @"/Configuration/AttackMethods";

            XmlCore.XDocLoad(xmlFile);
            // Every element returned for the container is parsed as an attack method, with no
            // check of its element name.
            eElements = XmlCore.XEleGetElementsOfElement(XmlCore.XEleGetElement(strXmlObjectsPath));
            foreach (XmlElement eElement in eElements)
            {
                // Each parsed item is passed to the cAttackMethod constructor that takes an
                // existing instance, and the list holds the objects built by that constructor.
                theItems.Add(new cAttackMethod(ConvertElementToAttackMethod(eElement)));
            }
            return theItems;
        }

        /// <summary>
        /// Rewrites the entries in the current culture's file and keeps the rest of that document.
        /// The file is loaded, the container's existing entries are removed, and one element per
        /// list item is appended in list order. The document is then saved back to the same path.
        /// An empty list leaves an empty AttackMethods element.
        /// </summary>
        public static void Save(List<cAttackMethod> methods)
        {
            // The file is chosen again on every call, so saving under a different UI culture from
            // the one used for Load writes the list into the other language's file.
            SelectXmlFile();
            string strXmlObjectsPath = @"/Configuration/AttackMethods";

            // The existing file is loaded rather than a new document being created, so the
            // declaration, the root and anything else outside AttackMethods are written back as
            // they were.
            XmlCore.XDocLoad(xmlFile);
            XmlElement eElement = XmlCore.XEleGetElement(strXmlObjectsPath);
            // Removing the old entries first means the file ends up holding exactly the passed
            // list, rather than the new list appended after the previous entries.
            XmlCore.XEleRemoveElements(eElement);
            foreach (cAttackMethod item in methods)
            {
                // Items are written in list order with their own Ids. Nothing here renumbers them
                // or rejects two items that share an Id.
                XmlCore.XEleAddElement(eElement, ConvertAttackMethodToElement(item));
            }
            // Writes back to the same path that was loaded above.
            XmlCore.XDocSave(xmlFile);
        }
    }
}
