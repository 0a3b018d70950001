/*
 * Keeps one risk analysis in memory, from scales and context lists down to threats, risks,
 * objectives and measures, and reads or writes it one version id at a time through the static
 * DAO.XmlRiskAnalysisFile. The file-backed constructor loads the settings, then the version list,
 * then the highest version. Add, Update and Remove change only the in-memory lists, so nothing
 * reaches the file until a Save method or AddRaVersion runs. Items are matched by integer Id.
 * ManageThreats, ManageRisks and UpdateRiskCoverage derive one threat per vulnerability, one risk
 * per threat with the same Id, the risk values, and measure coverage through objectives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LibCore;

namespace LibE2
{
    /// <summary>
    /// Every list field is exposed through a property at the end of the class, so callers may edit
    /// the lists directly; such edits skip the Id assignment and the Name and Code checks that the
    /// Add and Update methods make.
    /// </summary>
    public class RiskAnalysis
    {
        #region Attributes


        /// <summary>
        /// Path handed to DAO.XmlRiskAnalysisFile before every load and save; it stays empty when
        /// the parameterless constructor is used.
        /// </summary>
        private string xmlfile;

        /// <summary>
        /// Compared with "en-US" in ManageThreats, ManageThreatsLight and ManageRisks. That value
        /// gives English names and codes for generated items, and any other value, the empty
        /// default included, gives the French ones.
        /// </summary>
        private string fileLanguage;

        /// <summary>
        /// Replaced wholesale by LoadRASettings. It is written by SaveRASettings and by
        /// SaveRAVersion(sVersion), but not by SaveRAVersion(int).
        /// </summary>
        private DAO.cRASettings rasettings;
        /// <summary>
        /// Only the Id of each entry is read in this class: the highest Id picks which version
        /// loads and gives the next number in AddRaVersion.
        /// </summary>
        private List<DAO.sVersion> raversions;

        /// <summary>
        /// The three scales are loaded and saved per version, and the "Opportunities" and
        /// "Objectives" keys tell the two simple scales apart in the file.
        /// </summary>
        private DAO.cScaleNeeds scalesecurityneeds;
        private DAO.cScaleSimple scaleopportunities;
        private DAO.cScaleSimple scaleobjectives;

        /// <summary>
        /// Array of two entries, loaded and saved as a whole for each version.
        /// </summary>
        private string[] contextdescription;
        /// <summary>
        /// The three context lists share the cCoreR2 type and the same Add, Update and Remove
        /// pattern; the file keeps them apart by the "Constraints", "Hypotheses" and "Impacts"
        /// keys.
        /// </summary>
        private List<DAO.cCoreR2> contextconstraints;
        private List<DAO.cCoreR2> contexthypotheses;
        private List<DAO.cCoreR2> contextimpacts;

        /// <summary>
        /// Assets carry the per-criterion security needs that GetRiskValues reads. Entities list
        /// the asset ids they support, and vulnerabilities list the entity ids they touch and name
        /// an attack method.
        /// </summary>
        private List<DAO.cAsset> assets;
        private List<DAO.cEntity> entities;
        private List<DAO.cAttackMethod> threatattackmethods;
        private List<DAO.cVulnerability> threatvulnerabilities;

        /// <summary>
        /// ManageThreats keeps each threat's Id equal to the Id of the vulnerability it came from.
        /// GetRiskValues reaches that vulnerability through RelatedVulnerabilityId.
        /// </summary>
        private List<DAO.cThreat> threats;
        /// <summary>
        /// ManageRisks keeps each risk's Id equal to its threat's Id.
        /// </summary>
        private List<DAO.cRisk> risks;
        private List<DAO.cObjective> objectives;
        /// <summary>
        /// Measures reuse cObjective. Their CoveredItemsLevel lists hold objective ids, while an
        /// objective's lists hold risk ids, and UpdateRiskCoverage chains the two.
        /// </summary>
        private List<DAO.cObjective> measures;

        #endregion

        /// <summary>
        /// Builds an empty analysis bound to no file. The settings carry only the "EBIOS v2" label,
        /// and the empty language makes every generated item French.
        /// </summary>
        public RiskAnalysis()
        {
            this.xmlfile = string.Empty;
            this.fileLanguage = string.Empty;

            this.rasettings = new DAO.cRASettings("EBIOS v2");
            this.raversions = new List<DAO.sVersion>();

            this.scalesecurityneeds = new DAO.cScaleNeeds();
            this.scaleopportunities = new DAO.cScaleSimple();
            this.scaleobjectives = new DAO.cScaleSimple();

            // Both entries start as null until a version is loaded.
            this.contextdescription = new string[2];
            this.contextconstraints = new List<DAO.cCoreR2>();
            this.contexthypotheses = new List<DAO.cCoreR2>();
            this.contextimpacts = new List<DAO.cCoreR2>();

            this.assets = new List<DAO.cAsset>();
            this.entities = new List<DAO.cEntity>();
            this.threatattackmethods = new List<DAO.cAttackMethod>();
            this.threatvulnerabilities = new List<DAO.cVulnerability>();
            this.threats = new List<DAO.cThreat>();
            this.risks = new List<DAO.cRisk>();
            this.objectives = new List<DAO.cObjective>();
            this.measures = new List<DAO.cObjective>();
        }

        /// <summary>
        /// Binds to a file and a language and starts from the same empty state as the other
        /// constructor. It then overwrites that state from the file: settings first, then the
        /// version list, then the version with the highest Id. The empty defaults stay in place
        /// when the file lists no version.
        /// </summary>
        public RiskAnalysis(string XmlFile, string FileLanguage)
        {
            this.xmlfile = XmlFile;
            this.fileLanguage = FileLanguage;

            this.rasettings = new DAO.cRASettings("EBIOS v2", FileLanguage);
            this.raversions = new List<DAO.sVersion>();

            this.scalesecurityneeds = new DAO.cScaleNeeds();
            this.scaleopportunities = new DAO.cScaleSimple();
            this.scaleobjectives = new DAO.cScaleSimple();

            this.contextdescription = new string[2];
            this.contextconstraints = new List<DAO.cCoreR2>();
            this.contexthypotheses = new List<DAO.cCoreR2>();
            this.contextimpacts = new List<DAO.cCoreR2>();

            this.assets = new List<DAO.cAsset>();
            this.entities = new List<DAO.cEntity>();
            this.threatattackmethods = new List<DAO.cAttackMethod>();
            this.threatvulnerabilities = new List<DAO.cVulnerability>();
            this.threats = new List<DAO.cThreat>();
            this.risks = new List<DAO.cRisk>();
            this.objectives = new List<DAO.cObjective>();
            this.measures = new List<DAO.cObjective>();

            // Order matters here, because the version list must be read before its highest Id can
            // be picked. LoadRASettings replaces the settings object made just above.
            this.LoadRASettings();
            this.LoadRAVersions();

            // Guards against an empty list, where GetLastVertionId would give 0; LoadRAVersion
            // would ignore 0 anyway.
            if (this.raversions.Count > 0)
                this.LoadRAVersion(GetLastVertionId(this.raversions));
        }

        #region Private Methods

        /// <summary>
        /// Returns the highest version Id, or 0 for an empty list, and Ids of 0 or below never
        /// raise it. For Ids {1, 4, 2} it returns 4.
        /// </summary>
        private static int GetLastVertionId(List<DAO.sVersion> versions)
        {
            int i = 0;

            foreach (DAO.sVersion version in versions)
            {
                if (i < version.Id)
                    i = version.Id;
            }

            return i;
        }

        /// <summary>
        /// Next free Id is one more than the largest Id in the list, so an empty list gives 1 and
        /// Ids {1, 4, 2} give 5. Gaps are not filled, but removing the top item frees its Id again:
        /// with {1, 5}, after 5 is removed the next Id is 2. The overloads below repeat this rule
        /// for each item type.
        /// </summary>
        private static int GetNewId(List<DAO.cCoreR2> itemlist)
        {
            int i = 0;

            foreach (DAO.cCoreR2 item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        /// <summary>
        /// Same max-plus-one rule as the cCoreR2 overload, applied to assets.
        /// </summary>
        private static int GetNewId(List<DAO.cAsset> itemlist)
        {
            int i = 0;

            foreach (DAO.cAsset item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        private static int GetNewId(List<DAO.cEntity> itemlist)
        {
            int i = 0;

            foreach (DAO.cEntity item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        private static int GetNewId(List<DAO.cAttackMethod> itemlist)
        {
            int i = 0;

            foreach (DAO.cAttackMethod item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        private static int GetNewId(List<DAO.cVulnerability> itemlist)
        {
            int i = 0;

            foreach (DAO.cVulnerability item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        private static int GetNewId(List<DAO.cThreat> itemlist)
        {
            int i = 0;

            foreach (DAO.cThreat item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        private static int GetNewId(List<DAO.cRisk> itemlist)
        {
            int i = 0;

            foreach (DAO.cRisk item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        /// <summary>
        /// Used for both objectives and measures, which share the cObjective type but get separate
        /// Id sequences because each list is passed on its own.
        /// </summary>
        private static int GetNewId(List<DAO.cObjective> itemlist)
        {
            int i = 0;

            foreach (DAO.cObjective item in itemlist)
            {
                if (i < item.Id)
                    i = item.Id;
            }

            i++;

            return i;
        }

        /// <summary>
        /// True when no other item shares newitem's Name or Code. An item with the same Id counts
        /// as newitem itself, which lets Update pass an edited item whose Name is unchanged.
        /// string.Compare here is case-sensitive and culture-aware, so "Asset" and "asset" are
        /// different names, and two null names compare equal. When Add calls it, the new Id exceeds
        /// every stored Id, so any Name or Code match rejects the item.
        /// </summary>
        private static bool CheckName(List<DAO.cCoreR2> itemlist, DAO.cCoreR2 newitem)
        {
            bool flag = true;

            foreach (DAO.cCoreR2 item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        /// <summary>
        /// Same Name and Code rule as the cCoreR2 overload, applied to assets.
        /// </summary>
        private static bool CheckName(List<DAO.cAsset> itemlist, DAO.cAsset newitem)
        {
            bool flag = true;

            foreach (DAO.cAsset item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        private static bool CheckName(List<DAO.cEntity> itemlist, DAO.cEntity newitem)
        {
            bool flag = true;

            foreach (DAO.cEntity item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        private static bool CheckName(List<DAO.cAttackMethod> itemlist, DAO.cAttackMethod newitem)
        {
            bool flag = true;

            foreach (DAO.cAttackMethod item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        /// <summary>
        /// Unlike the other overloads, a shared Code clashes only when both vulnerabilities name
        /// the same attack method, so code "V1" may appear once under each attack method. A shared
        /// Name still clashes across the whole list.
        /// </summary>
        private static bool CheckName(List<DAO.cVulnerability> itemlist, DAO.cVulnerability newitem)
        {
            bool flag = true;

            foreach (DAO.cVulnerability item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || (string.Compare(item.Code, newitem.Code) == 0 && item.RelatedAttackMethodId == newitem.RelatedAttackMethodId))
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        private static bool CheckName(List<DAO.cThreat> itemlist, DAO.cThreat newitem)
        {
            bool flag = true;

            foreach (DAO.cThreat item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        private static bool CheckName(List<DAO.cRisk> itemlist, DAO.cRisk newitem)
        {
            bool flag = true;

            foreach (DAO.cRisk item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        private static bool CheckName(List<DAO.cObjective> itemlist, DAO.cObjective newitem)
        {
            bool flag = true;

            foreach (DAO.cObjective item in itemlist)
            {
                if (string.Compare(item.Name, newitem.Name) == 0 || string.Compare(item.Code, newitem.Code) == 0)
                {
                    if (item.Id != newitem.Id)
                        flag = false;
                }
            }

            return flag;
        }

        /// <summary>
        /// Fills one risk by following risk, threat, vulnerability, entities and assets. The
        /// opportunity is copied from the vulnerability, and each of the four severity criteria is
        /// the highest SecurityNeed for that criterion among the assets reached. The lookups have
        /// no null checks, so the risk's RelatedThreatId must name a listed threat whose
        /// vulnerability exists. ManageRisks calls this only after it has dropped risks that have
        /// no threat.
        /// </summary>
        private void GetRiskValues(DAO.cRisk risk)
        {
            DAO.cThreat myThreat = this.threats.Find(delegate(DAO.cThreat searchthreat) { return searchthreat.Id == risk.RelatedThreatId; });
            DAO.cVulnerability myVulnerability = this.threatvulnerabilities.Find(delegate(DAO.cVulnerability searchvulnerability) { return searchvulnerability.Id == myThreat.RelatedVulnerabilityId; });

            risk.Opportunity = myVulnerability.Opportunity;

            // -------------------------------------------------------------------------------- //

            DAO.sSeverity severity = new DAO.sSeverity();
            // Starting at 0 means a vulnerability that reaches no asset gets zero on every
            // criterion.
            severity.CriterionD = severity.CriterionI = severity.CriterionC = severity.CriterionT = 0;

            // entitiesIds collects asset ids, not entity ids, taken from every entity the
            // vulnerability touches. An asset reached through two entities is listed once, and
            // entity ids with no matching entity are skipped.
            List<int> entitiesIds = new List<int>();
            foreach (int entityid in myVulnerability.SupportedEntitiesIds)
            {
                DAO.cEntity entity = this.entities.Find(delegate(DAO.cEntity searchentity) {return searchentity.Id == entityid; });

                if (entity != null)
                {
                    foreach (int assetid in entity.SupportedAssetIds)
                    {
                        if (!entitiesIds.Contains(assetid)) entitiesIds.Add(assetid);
                    }
                }
            }

            // Asset ids that match no asset are dropped here.
            List<DAO.cAsset> supportedAssets = new List<DAO.cAsset>();
            foreach (int assetid in entitiesIds)
            {
                DAO.cAsset asset = this.assets.Find(delegate(DAO.cAsset searchasset) {return searchasset.Id == assetid; });

                if (asset != null)
                {
                    supportedAssets.Add(asset);
                }
            }

            foreach (DAO.cAsset asset in supportedAssets)
            {
                severity.CriterionD = (severity.CriterionD > asset.CriterionD.SecurityNeed) ? severity.CriterionD : asset.CriterionD.SecurityNeed;
                severity.CriterionI = (severity.CriterionI > asset.CriterionI.SecurityNeed) ? severity.CriterionI : asset.CriterionI.SecurityNeed;
                severity.CriterionC = (severity.CriterionC > asset.CriterionC.SecurityNeed) ? severity.CriterionC : asset.CriterionC.SecurityNeed;
                severity.CriterionT = (severity.CriterionT > asset.CriterionT.SecurityNeed) ? severity.CriterionT : asset.CriterionT.SecurityNeed;
            }

            // Runs after all four criteria are final, so UpdateMaximum sees the finished values.
            severity.UpdateMaximum();

            // Assigned only at the end, so the risk keeps its previous severity until the whole
            // computation has gone through.
            risk.Severity = severity;
        }

        #endregion

        #region Load Xml Data Methods

        /// <summary>
        /// Every public load and save first copies this instance's path and language into the
        /// static DAO.XmlRiskAnalysisFile. That class holds them as shared state, and another
        /// RiskAnalysis may have set different values since.
        /// </summary>
        public void LoadRASettings()
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            this.rasettings = DAO.XmlRiskAnalysisFile.LoadRASettings();
        }

        /// <summary>
        /// Replaces the version list with the one read from the file and leaves the loaded data of
        /// the current version alone.
        /// </summary>
        public void LoadRAVersions()
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            this.raversions = DAO.XmlRiskAnalysisFile.LoadRAVersions();
        }

        /// <summary>
        /// Replaces every scale, context part and item list with those stored under versionid. An
        /// id of 0 or below changes nothing; that is what callers pass when GetLastVertionId finds
        /// no version, and the previous contents then stay in memory.
        /// </summary>
        public void LoadRAVersion(int versionid)
        {
            if (versionid > 0)
            {
                DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
                DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

                this.scalesecurityneeds = DAO.XmlRiskAnalysisFile.LoadScaleNeeds(versionid);
                this.scaleopportunities = DAO.XmlRiskAnalysisFile.LoadScaleSimple(versionid, "Opportunities");
                this.scaleobjectives = DAO.XmlRiskAnalysisFile.LoadScaleSimple(versionid, "Objectives");

                this.contextdescription = DAO.XmlRiskAnalysisFile.LoadContextDescription(versionid);
                this.contextconstraints = DAO.XmlRiskAnalysisFile.LoadContexts(versionid, "Constraints");
                this.contexthypotheses = DAO.XmlRiskAnalysisFile.LoadContexts(versionid, "Hypotheses");
                this.contextimpacts = DAO.XmlRiskAnalysisFile.LoadContexts(versionid, "Impacts");

                this.assets = DAO.XmlRiskAnalysisFile.LoadAssets(versionid);
                this.entities = DAO.XmlRiskAnalysisFile.LoadEntities(versionid);
                this.threatattackmethods = DAO.XmlRiskAnalysisFile.LoadAttackMethods(versionid);
                this.threatvulnerabilities = DAO.XmlRiskAnalysisFile.LoadVulnerabilities(versionid);

                this.threats = DAO.XmlRiskAnalysisFile.LoadThreats(versionid);
                this.risks = DAO.XmlRiskAnalysisFile.LoadRisks(versionid);
                this.objectives = DAO.XmlRiskAnalysisFile.LoadObjectives(versionid);
                this.measures = DAO.XmlRiskAnalysisFile.LoadMeasures(versionid);
            }
        }

        #endregion

        #region Save Xml Data Methods

        /// <summary>
        /// Creates the file first when it does not exist, then writes only the settings; version
        /// data is written by SaveRAVersion.
        /// </summary>
        public void SaveRASettings()
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            if (!System.IO.File.Exists(this.xmlfile))
                DAO.XmlRiskAnalysisFile.CreateFile();

            DAO.XmlRiskAnalysisFile.SaveRASettings(this.rasettings);
        }

        /// <summary>
        /// Writes all scales, context data and lists under versionid. It writes no settings and,
        /// unlike the overload below, neither checks for nor creates the file.
        /// </summary>
        public void SaveRAVersion(int versionid)
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            DAO.XmlRiskAnalysisFile.SaveScaleNeeds(versionid, this.scalesecurityneeds);
            DAO.XmlRiskAnalysisFile.SaveScaleClassic(versionid, this.scaleopportunities, "Opportunities");
            DAO.XmlRiskAnalysisFile.SaveScaleClassic(versionid, this.scaleobjectives, "Objectives");

            DAO.XmlRiskAnalysisFile.SaveContextDescription(versionid, this.contextdescription);
            DAO.XmlRiskAnalysisFile.SaveContexts(versionid, this.contextconstraints, "Constraints");
            DAO.XmlRiskAnalysisFile.SaveContexts(versionid, this.contexthypotheses, "Hypotheses");
            DAO.XmlRiskAnalysisFile.SaveContexts(versionid, this.contextimpacts, "Impacts");

            DAO.XmlRiskAnalysisFile.SaveAssets(versionid, this.assets);
            DAO.XmlRiskAnalysisFile.SaveEntities(versionid, this.entities);
            DAO.XmlRiskAnalysisFile.SaveAttackMethods(versionid, this.threatattackmethods);
            DAO.XmlRiskAnalysisFile.SaveVulnerabilities(versionid, this.threatvulnerabilities);

            DAO.XmlRiskAnalysisFile.SaveThreats(versionid, this.threats);
            DAO.XmlRiskAnalysisFile.SaveRisks(versionid, this.risks);
            DAO.XmlRiskAnalysisFile.SaveObjectives(versionid, this.objectives);
            DAO.XmlRiskAnalysisFile.SaveMeasures(versionid, this.measures);
        }

        /// <summary>
        /// Full save: creates the file from version when it is missing, writes the settings, then
        /// writes every scale, context part and list under version.Id in the same order as the
        /// overload above.
        /// </summary>
        public void SaveRAVersion(DAO.sVersion version)
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            if (!System.IO.File.Exists(this.xmlfile))
                DAO.XmlRiskAnalysisFile.CreateFile(version);

            DAO.XmlRiskAnalysisFile.SaveRASettings(this.rasettings);

            DAO.XmlRiskAnalysisFile.SaveScaleNeeds(version.Id, this.scalesecurityneeds);
            DAO.XmlRiskAnalysisFile.SaveScaleClassic(version.Id, this.scaleopportunities, "Opportunities");
            DAO.XmlRiskAnalysisFile.SaveScaleClassic(version.Id, this.scaleobjectives, "Objectives");

            DAO.XmlRiskAnalysisFile.SaveContextDescription(version.Id, this.contextdescription);
            DAO.XmlRiskAnalysisFile.SaveContexts(version.Id, this.contextconstraints, "Constraints");
            DAO.XmlRiskAnalysisFile.SaveContexts(version.Id, this.contexthypotheses, "Hypotheses");
            DAO.XmlRiskAnalysisFile.SaveContexts(version.Id, this.contextimpacts, "Impacts");

            DAO.XmlRiskAnalysisFile.SaveAssets(version.Id, this.assets);
            DAO.XmlRiskAnalysisFile.SaveEntities(version.Id, this.entities);
            DAO.XmlRiskAnalysisFile.SaveAttackMethods(version.Id, this.threatattackmethods);
            DAO.XmlRiskAnalysisFile.SaveVulnerabilities(version.Id, this.threatvulnerabilities);

            DAO.XmlRiskAnalysisFile.SaveThreats(version.Id, this.threats);
            DAO.XmlRiskAnalysisFile.SaveRisks(version.Id, this.risks);
            DAO.XmlRiskAnalysisFile.SaveObjectives(version.Id, this.objectives);
            DAO.XmlRiskAnalysisFile.SaveMeasures(version.Id, this.measures);
        }

        /// <summary>
        /// Appends a version numbered one above the highest existing Id, records it in the file,
        /// then seeds its data and saves it. Version 1 starts empty, and any later version starts
        /// from the data stored under the number just below it. With versions {1, 3}, the new Id is
        /// 4 and its contents are read back from version 3.
        /// </summary>
        public void AddRaVersion(DAO.sVersion version)
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            // newid - 1 is the current highest Id, so the seed is the latest stored version read
            // from the file, not the data in memory; in-memory edits that were never saved are
            // dropped.
            int newid = GetLastVertionId(this.raversions) + 1;

            // The Id is set on version before version is copied into the list and passed to the
            // file, so all three carry the same number.
            version.Id = newid;
            this.raversions.Add(new DAO.sVersion(version));
            DAO.XmlRiskAnalysisFile.AddRAVersion(version);

            // A first version gets fresh empty data, the same as the parameterless constructor,
            // rather than whatever was left in memory.
            if (version.Id == 1)
            {        
                this.scalesecurityneeds = new DAO.cScaleNeeds();
                this.scaleopportunities = new DAO.cScaleSimple();
                this.scaleobjectives = new DAO.cScaleSimple();

                this.contextdescription = new string[2];
                this.contextconstraints = new List<DAO.cCoreR2>();
                this.contexthypotheses = new List<DAO.cCoreR2>();
                this.contextimpacts = new List<DAO.cCoreR2>();

                this.assets = new List<DAO.cAsset>();
                this.entities = new List<DAO.cEntity>();
                this.threatattackmethods = new List<DAO.cAttackMethod>();
                this.threatvulnerabilities = new List<DAO.cVulnerability>();
                this.threats = new List<DAO.cThreat>();
                this.risks = new List<DAO.cRisk>();
                this.objectives = new List<DAO.cObjective>();
                this.measures = new List<DAO.cObjective>();
            }
            else if (newid > 1)
            {
                int oldid = newid - 1;

                // Each loaded result is wrapped in a new object or list; the contextdescription
                // array is taken as returned.
                this.scalesecurityneeds = new DAO.cScaleNeeds(DAO.XmlRiskAnalysisFile.LoadScaleNeeds(oldid));
                this.scaleopportunities = new DAO.cScaleSimple(DAO.XmlRiskAnalysisFile.LoadScaleSimple(oldid, "Opportunities"));
                this.scaleobjectives = new DAO.cScaleSimple(DAO.XmlRiskAnalysisFile.LoadScaleSimple(oldid, "Objectives"));

                this.contextdescription = DAO.XmlRiskAnalysisFile.LoadContextDescription(oldid);
                this.contextconstraints = new List<DAO.cCoreR2>(DAO.XmlRiskAnalysisFile.LoadContexts(oldid, "Constraints"));
                this.contexthypotheses = new List<DAO.cCoreR2>(DAO.XmlRiskAnalysisFile.LoadContexts(oldid, "Hypotheses"));
                this.contextimpacts = new List<DAO.cCoreR2>(DAO.XmlRiskAnalysisFile.LoadContexts(oldid, "Impacts"));

                this.assets = new List<DAO.cAsset>(DAO.XmlRiskAnalysisFile.LoadAssets(oldid));
                this.entities = new List<DAO.cEntity>(DAO.XmlRiskAnalysisFile.LoadEntities(oldid));
                this.threatattackmethods = new List<DAO.cAttackMethod>(DAO.XmlRiskAnalysisFile.LoadAttackMethods(oldid));
                this.threatvulnerabilities = new List<DAO.cVulnerability>(DAO.XmlRiskAnalysisFile.LoadVulnerabilities(oldid));
                this.threats = new List<DAO.cThreat>(DAO.XmlRiskAnalysisFile.LoadThreats(oldid));
                this.risks = new List<DAO.cRisk>(DAO.XmlRiskAnalysisFile.LoadRisks(oldid));
                this.objectives = new List<DAO.cObjective>(DAO.XmlRiskAnalysisFile.LoadObjectives(oldid));
                this.measures = new List<DAO.cObjective>(DAO.XmlRiskAnalysisFile.LoadMeasures(oldid));
            }

            // Writes the settings and the seeded data under the new Id, so the new version is
            // complete in the file.
            this.SaveRAVersion(version);
        }

        /// <summary>
        /// This is the pattern every Add method follows. The next Id is written into the caller's
        /// item, the Name and Code check runs against the current list, and on success a new object
        /// built from item is appended. On a clash nothing is added and false is returned, but item
        /// keeps the Id it was given.
        /// </summary>
        public bool AddContextConstraint(DAO.cCoreR2 item)
        {
            int newid = GetNewId(this.contextconstraints);
            item.Id = newid;

            bool flag = CheckName(this.contextconstraints, item);

            if (flag) this.contextconstraints.Add(new DAO.cCoreR2(item));

            return flag;
        }

        public bool AddContextHypothese(DAO.cCoreR2 item)
        {
            int newid = GetNewId(this.contexthypotheses);
            item.Id = newid;

            bool flag = CheckName(this.contexthypotheses, item);

            if (flag) this.contexthypotheses.Add(new DAO.cCoreR2(item));

            return flag;
        }

        public bool AddContextImpact(DAO.cCoreR2 item)
        {
            int newid = GetNewId(this.contextimpacts);
            item.Id = newid;

            bool flag = CheckName(this.contextimpacts, item);

            if (flag) this.contextimpacts.Add(new DAO.cCoreR2(item));

            return flag;
        }

        public bool AddAsset(DAO.cAsset item)
        {
            int newid = GetNewId(this.assets);
            item.Id = newid;

            bool flag = CheckName(this.assets, item);

            if (flag) this.assets.Add(new DAO.cAsset(item));

            return flag;
        }

        public bool AddEntity(DAO.cEntity item)
        {
            int newid = GetNewId(this.entities);
            item.Id = newid;

            bool flag = CheckName(this.entities, item);

            if (flag) this.entities.Add(new DAO.cEntity(item));

            return flag;
        }

        public bool AddThreatAttackMethod(DAO.cAttackMethod item)
        {
            int newid = GetNewId(this.threatattackmethods);
            item.Id = newid;

            bool flag = CheckName(this.threatattackmethods, item);

            if (flag) this.threatattackmethods.Add(new DAO.cAttackMethod(item));

            return flag;
        }

        /// <summary>
        /// Codes may repeat here across attack methods, as the vulnerability overload of CheckName
        /// allows.
        /// </summary>
        public bool AddThreatVulnerability(DAO.cVulnerability item)
        {
            int newid = GetNewId(this.threatvulnerabilities);
            item.Id = newid;

            bool flag = CheckName(this.threatvulnerabilities, item);

            if (flag) this.threatvulnerabilities.Add(new DAO.cVulnerability(item));

            return flag;
        }

        /// <summary>
        /// A threat added here gets the next free Id, not a vulnerability's Id. A later
        /// ManageThreats call removes it unless some vulnerability has that same Id.
        /// </summary>
        public bool AddThreats(DAO.cThreat item)
        {
            int newid = GetNewId(this.threats);
            item.Id = newid;

            bool flag = CheckName(this.threats, item);

            if (flag) this.threats.Add(new DAO.cThreat(item));

            return flag;
        }

        /// <summary>
        /// A risk added here keeps no link to a threat's Id unless the two happen to match, so a
        /// later ManageRisks call drops it when no threat has its Id. GetRiskValues is not run
        /// here.
        /// </summary>
        public bool AddRisk(DAO.cRisk item)
        {
            int newid = GetNewId(this.risks);
            item.Id = newid;

            bool flag = CheckName(this.risks, item);

            if (flag) this.risks.Add(new DAO.cRisk(item));

            return flag;
        }

        public bool AddObjective(DAO.cObjective item)
        {
            int newid = GetNewId(this.objectives);
            item.Id = newid;

            bool flag = CheckName(this.objectives, item);

            if (flag) this.objectives.Add(new DAO.cObjective(item));

            return flag;
        }

        public bool AddMeasure(DAO.cObjective item)
        {
            int newid = GetNewId(this.measures);
            item.Id = newid;

            bool flag = CheckName(this.measures, item);

            if (flag) this.measures.Add(new DAO.cObjective(item));

            return flag;
        }

        #endregion

        #region Update Xml Data Methods

        /// <summary>
        /// Passes version straight to the file; raversions is not touched here.
        /// </summary>
        public void UpdateVersion(DAO.sVersion version)
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            DAO.XmlRiskAnalysisFile.UpdateRAVersion(version);
        }

        /// <summary>
        /// This is the pattern every Update method follows. After the Name and Code check, the
        /// stored item with the same Id is removed and a new object built from item is inserted at
        /// its old index, so list order is kept. item.Id must match a stored item, because
        /// otherwise the index is -1 and Insert throws ArgumentOutOfRangeException. When another
        /// item holds the Name or Code, false is returned and nothing changes.
        /// </summary>
        public bool UpdateContextConstraint(DAO.cCoreR2 item)
        {
            bool flag = CheckName(this.contextconstraints, item);

            if (flag)
            {
                DAO.cCoreR2 myItem = this.contextconstraints.Find(delegate(DAO.cCoreR2 searchitem) { return searchitem.Id == item.Id; });
                // Captured before the removal, since the item can no longer be found afterwards.
                // Inserting at that index after the removal puts the new item back in the same
                // position.
                int index = this.contextconstraints.IndexOf(myItem);

                this.RemoveContextConstraint(item.Id);

                this.contextconstraints.Insert(index, new DAO.cCoreR2(item));
            }

            return flag;
        }

        public bool UpdateContextHypothese(DAO.cCoreR2 item)
        {
            bool flag = CheckName(this.contexthypotheses, item);

            if (flag)
            {
                DAO.cCoreR2 myItem = this.contexthypotheses.Find(delegate(DAO.cCoreR2 searchitem) { return searchitem.Id == item.Id; });
                int index = this.contexthypotheses.IndexOf(myItem);

                this.RemoveContextHypothese(item.Id);

                this.contexthypotheses.Insert(index, new DAO.cCoreR2(item));
            }

            return flag;
        }

        public bool UpdateContextImpact(DAO.cCoreR2 item)
        {
            bool flag = CheckName(this.contextimpacts, item);

            if (flag)
            {
                DAO.cCoreR2 myItem = this.contextimpacts.Find(delegate(DAO.cCoreR2 searchitem) { return searchitem.Id == item.Id; });
                int index = this.contextimpacts.IndexOf(myItem);

                this.RemoveContextImpact(item.Id);

                this.contextimpacts.Insert(index, new DAO.cCoreR2(item));
            }

            return flag;
        }

        /// <summary>
        /// Risk severities derived from this asset are not refreshed here; UpdateRisks or
        /// ManageRisks recomputes them.
        /// </summary>
        public bool UpdateAsset(DAO.cAsset item)
        {
            bool flag = CheckName(this.assets, item);

            if (flag)
            {
                DAO.cAsset myItem = this.assets.Find(delegate(DAO.cAsset searchitem) { return searchitem.Id == item.Id; });
                int index = this.assets.IndexOf(myItem);

                this.RemoveAsset(item.Id);

                this.assets.Insert(index, new DAO.cAsset(item));
            }

            return flag;
        }

        public bool UpdateEntity(DAO.cEntity item)
        {
            bool flag = CheckName(this.entities, item);

            if (flag)
            {
                DAO.cEntity myItem = this.entities.Find(delegate(DAO.cEntity searchitem) { return searchitem.Id == item.Id; });
                int index = this.entities.IndexOf(myItem);

                this.RemoveEntity(item.Id);

                this.entities.Insert(index, new DAO.cEntity(item));
            }

            return flag;
        }

        public bool UpdateThreatAttackMethod(DAO.cAttackMethod item)
        {
            bool flag = CheckName(this.threatattackmethods, item);

            if (flag)
            {
                DAO.cAttackMethod myItem = this.threatattackmethods.Find(delegate(DAO.cAttackMethod searchitem) { return searchitem.Id == item.Id; });
                int index = this.threatattackmethods.IndexOf(myItem);

                this.RemoveThreatAttackMethod(item.Id);

                this.threatattackmethods.Insert(index, new DAO.cAttackMethod(item));
            }

            return flag;
        }

        /// <summary>
        /// Threats generated from this vulnerability keep the name and description they were given,
        /// because ManageThreats only creates missing threats and removes orphaned ones.
        /// </summary>
        public bool UpdateThreatVulnerability(DAO.cVulnerability item)
        {
            bool flag = CheckName(this.threatvulnerabilities, item);

            if (flag)
            {
                DAO.cVulnerability myItem = this.threatvulnerabilities.Find(delegate(DAO.cVulnerability searchitem) { return searchitem.Id == item.Id; });
                int index = this.threatvulnerabilities.IndexOf(myItem);

                this.RemoveThreatVulnerability(item.Id);

                this.threatvulnerabilities.Insert(index, new DAO.cVulnerability(item));
            }

            return flag;
        }

        /// <summary>
        /// A changed RelatedVulnerabilityId affects risk values only when GetRiskValues next runs,
        /// through UpdateRisks or ManageRisks.
        /// </summary>
        public bool UpdateThreat(DAO.cThreat item)
        {
            bool flag = CheckName(this.threats, item);

            if (flag)
            {
                DAO.cThreat myItem = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == item.Id; });
                int index = this.threats.IndexOf(myItem);

                this.RemoveThreat(item.Id);

                this.threats.Insert(index, new DAO.cThreat(item));
            }

            return flag;
        }

        public bool UpdateRisk(DAO.cRisk item)
        {
            bool flag = CheckName(this.risks, item);

            if (flag)
            {
                DAO.cRisk myItem = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == item.Id; });
                int index = this.risks.IndexOf(myItem);

                this.RemoveRisk(item.Id);

                this.risks.Insert(index, new DAO.cRisk(item));
            }

            return flag;
        }

        public bool UpdateObjective(DAO.cObjective item)
        {
            bool flag = CheckName(this.objectives, item);

            if (flag)
            {
                DAO.cObjective myItem = this.objectives.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == item.Id; });
                int index = this.objectives.IndexOf(myItem);

                this.RemoveObjective(item.Id);

                this.objectives.Insert(index, new DAO.cObjective(item));
            }

            return flag;
        }

        public bool UpdateMeasure(DAO.cObjective item)
        {
            bool flag = CheckName(this.measures, item);

            if (flag)
            {
                DAO.cObjective myItem = this.measures.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == item.Id; });
                int index = this.measures.IndexOf(myItem);

                this.RemoveMeasure(item.Id);

                this.measures.Insert(index, new DAO.cObjective(item));
            }

            return flag;
        }

        #endregion

        #region Remove Methods

        /// <summary>
        /// Removes the version from the list and from the file, then loads the highest remaining
        /// one. When the last version is removed the Id is 0, so LoadRAVersion does nothing and the
        /// removed version's data stays in memory.
        /// </summary>
        public void RemoveRaVersion(int versionid)
        {
            DAO.XmlRiskAnalysisFile.XmlFile = this.xmlfile;
            DAO.XmlRiskAnalysisFile.FileLanguage = this.fileLanguage;

            DAO.sVersion deletedVersion = this.raversions.Find(delegate(DAO.sVersion version) { return version.Id==versionid; });

            this.raversions.Remove(deletedVersion);
            DAO.XmlRiskAnalysisFile.RemoveRAVersion(versionid);

            this.LoadRAVersion(GetLastVertionId(this.raversions));
        }

        public void RemoveContextConstraint(int itemid)
        {
            DAO.cCoreR2 item = this.contextconstraints.Find(delegate(DAO.cCoreR2 searchitem) { return searchitem.Id == itemid; });
            this.contextconstraints.Remove(item);
        }

        /// <summary>
        /// Removes the first element that List.Remove finds equal to item. For a type without its
        /// own Equals that means the same object, so an edited copy would not match.
        /// </summary>
        public void RemoveContextConstraint(DAO.cCoreR2 item)
        {
            this.contextconstraints.Remove(item);
        }

        public void RemoveContextHypothese(int itemid)
        {
            DAO.cCoreR2 item = this.contexthypotheses.Find(delegate(DAO.cCoreR2 searchitem) { return searchitem.Id == itemid; });
            this.contexthypotheses.Remove(item);
        }

        public void RemoveContextHypothese(DAO.cCoreR2 item)
        {
            this.contexthypotheses.Remove(item);
        }

        public void RemoveContextImpact(int itemid)
        {
            DAO.cCoreR2 item = this.contextimpacts.Find(delegate(DAO.cCoreR2 searchitem) { return searchitem.Id == itemid; });
            this.contextimpacts.Remove(item);
        }

        public void RemoveContextImpact(DAO.cCoreR2 item)
        {
            this.contextimpacts.Remove(item);
        }

        /// <summary>
        /// Entities that list this asset's id keep it. GetRiskValues skips ids with no asset, so
        /// severities simply stop counting the removed asset.
        /// </summary>
        public void RemoveAsset(int itemid)
        {
            DAO.cAsset item = this.assets.Find(delegate(DAO.cAsset searchitem) { return searchitem.Id == itemid; });
            this.assets.Remove(item);
        }

        public void RemoveAsset(DAO.cAsset item)
        {
            this.assets.Remove(item);
        }

        /// <summary>
        /// Vulnerabilities that list this entity keep its id, and GetRiskValues skips it.
        /// </summary>
        public void RemoveEntity(int itemid)
        {
            DAO.cEntity item = this.entities.Find(delegate(DAO.cEntity searchitem) { return searchitem.Id == itemid; });
            this.entities.Remove(item);
        }

        public void RemoveEntity(DAO.cEntity item)
        {
            this.entities.Remove(item);
        }

        /// <summary>
        /// Vulnerabilities that point at the removed method keep its id. ManageThreats then gives
        /// their new threats "XX-XX" in place of the reference.
        /// </summary>
        public void RemoveThreatAttackMethod(int itemid)
        {
            DAO.cAttackMethod item = this.threatattackmethods.Find(delegate(DAO.cAttackMethod searchitem) { return searchitem.Id == itemid; });
            this.threatattackmethods.Remove(item);
        }

        public void RemoveThreatAttackMethod(DAO.cAttackMethod item)
        {
            this.threatattackmethods.Remove(item);
        }

        /// <summary>
        /// The threat with the same Id stays until ManageThreats or ManageThreatsLight removes it,
        /// and its risk stays until ManageRisks follows.
        /// </summary>
        public void RemoveThreatVulnerability(int itemid)
        {
            DAO.cVulnerability item = this.threatvulnerabilities.Find(delegate(DAO.cVulnerability searchitem) { return searchitem.Id == itemid; });
            this.threatvulnerabilities.Remove(item);
        }

        public void RemoveThreatVulnerability(DAO.cVulnerability item)
        {
            this.threatvulnerabilities.Remove(item);
        }

        /// <summary>
        /// When no threat has itemid, Find returns null and Remove finds nothing, so the call does
        /// nothing and raises no error.
        /// </summary>
        public void RemoveThreat(int itemid)
        {
            DAO.cThreat item = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == itemid; });
            this.threats.Remove(item);
        }

        public void RemoveThreat(DAO.cThreat item)
        {
            this.threats.Remove(item);
        }

        /// <summary>
        /// Objectives keep the risk id, and UpdateRiskCoverage skips it. If the risk's threat still
        /// exists, the next ManageRisks call creates a risk with the same Id again.
        /// </summary>
        public void RemoveRisk(int itemid)
        {
            DAO.cRisk item = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == itemid; });
            this.risks.Remove(item);
        }

        public void RemoveRisk(DAO.cRisk item)
        {
            this.risks.Remove(item);
        }

        /// <summary>
        /// Measures keep the objective's id, and UpdateRiskCoverage skips ids with no objective.
        /// </summary>
        public void RemoveObjective(int itemid)
        {
            DAO.cObjective item = this.objectives.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == itemid; });
            this.objectives.Remove(item);
        }

        public void RemoveObjective(DAO.cObjective item)
        {
            this.objectives.Remove(item);
        }

        public void RemoveMeasure(int itemid)
        {
            DAO.cObjective item = this.measures.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == itemid; });
            this.measures.Remove(item);
        }

        public void RemoveMeasure(DAO.cObjective item)
        {
            this.measures.Remove(item);
        }

        #endregion

        #region Manage Methods

        /// <summary>
        /// Brings the threat list in line with the vulnerabilities. Every vulnerability without a
        /// threat of the same Id gets a new threat, and every threat whose Id matches no
        /// vulnerability is removed. Existing threats keep their edited name, code and description.
        /// ManageRisks works from the result, since it builds one risk per threat.
        /// </summary>
        public void ManageThreats()
        {
            foreach (DAO.cVulnerability vul in this.threatvulnerabilities)
            {
                // The code suffix is the vulnerability's id, which no other vulnerability has, so
                // a threat added after a removal does not take the code, and its risk the name, of
                // a threat still there. For example, the vulnerability with id 3 gives "Thr03". The
                // number is padded to two digits, and ids above 99 simply grow longer.

                DAO.cThreat t = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == vul.Id; });

                // Only a missing threat is generated; an existing threat is never overwritten.
                if (t == null)
                {
                    t = new DAO.cThreat(vul.Id);

                    DAO.cAttackMethod am = this.threatattackmethods.Find(delegate(DAO.cAttackMethod searchitem) { return searchitem.Id == vul.RelatedAttackMethodId; });

                    // This is an exact, case-sensitive comparison, so "en-us" or "en-GB" give the
                    // French texts.
                    if (fileLanguage == "en-US")
                    {
                        // The name cites the attack method code and the vulnerability code. For
                        // attack method code M1 and vulnerability code V2 it reads "New threat
                        // (ref: M1-V2)", and without a matching attack method the reference is
                        // "XX-XX".
                        if (am!=null)
                            t.Name = string.Format("{0} (ref: {1}-{2})", "New threat", am.Code, vul.Code);
                        else
                            t.Name = string.Format("{0} (ref: XX-XX)", "New threat");

                        t.Code = string.Format("{1}{0:00}", vul.Id, "Thr");
                        // The description is a label, a colon, a line break, then the
                        // vulnerability's description between << and >>. It is copied once and
                        // does not follow later edits to the vulnerability.
                        t.Description = string.Format("{2} :{0}<<{1}>>", System.Environment.NewLine, vul.Description, "Description of the corresponding vulnerability");
                    }
                    else
                    {
                        if (am != null)
                            t.Name = string.Format("{0} (ref: {1}-{2})", "Nouvelle menace", am.Code, vul.Code);
                        else
                            t.Name = string.Format("{0} (ref: XX-XX)", "Nouvelle menace");

                        t.Code = string.Format("{1}{0:00}", vul.Id, "Men");
                        t.Description = string.Format("{2} :{0}<<{1}>>", System.Environment.NewLine, vul.Description, "Description de la vulnérabilité correspondante");
                    }

                    // Id and RelatedVulnerabilityId both hold vul.Id. The pruning below matches on
                    // Id, while GetRiskValues follows RelatedVulnerabilityId.
                    t.RelatedVulnerabilityId = vul.Id;

                    this.threats.Add(t);
                }
            }

            // Ids are collected first and removed in a second loop, because removing from a List
            // inside its own foreach throws InvalidOperationException.
            List<int> threathToKill = new List<int>();
            foreach (DAO.cThreat threat in this.threats)
            {
                DAO.cVulnerability v = this.threatvulnerabilities.Find(delegate(DAO.cVulnerability searchitem) { return searchitem.Id == threat.Id; });

                if (v == null) threathToKill.Add(threat.Id);
            }

            foreach (int id in threathToKill)
            {
                DAO.cThreat myThreat = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == id; });
                this.threats.Remove(myThreat);
            }
        }

        /// <summary>
        /// Same create-and-prune pass as ManageThreats, except that generated names also carry the
        /// vulnerability Id, as in "New threat 3 (ref: M1-V2)". Two threats generated without an
        /// attack method therefore still get different names.
        /// </summary>
        public void ManageThreatsLight()
        {
            foreach (DAO.cVulnerability vul in this.threatvulnerabilities)
            {
                DAO.cThreat t = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == vul.Id; });

                if (t == null)
                {
                    t = new DAO.cThreat(vul.Id);

                    DAO.cAttackMethod am = this.threatattackmethods.Find(delegate(DAO.cAttackMethod searchitem) { return searchitem.Id == vul.RelatedAttackMethodId; });

                    if (fileLanguage == "en-US")
                    {
                        if (am != null)
                            t.Name = string.Format("{0} {1} (ref: {2}-{3})", "New threat", vul.Id, am.Code, vul.Code);
                        else
                            t.Name = string.Format("{0} {1} (ref: XX-XX)", "New threat", vul.Id);

                        t.Code = string.Format("{1}{0:00}", vul.Id, "Thr");
                        t.Description = string.Format("{2} :{0}<<{1}>>", System.Environment.NewLine, vul.Description, "Description of the corresponding vulnerability");
                    }
                    else
                    {
                        if (am != null)
                            t.Name = string.Format("{0} {1} (ref: {2}-{3})", "Nouvelle menace", vul.Id, am.Code, vul.Code);
                        else
                            t.Name = string.Format("{0} {1} (ref: XX-XX)", "Nouvelle menace", vul.Id);

                        t.Code = string.Format("{1}{0:00}", vul.Id, "Men");
                        t.Description = string.Format("{2} :{0}<<{1}>>", System.Environment.NewLine, vul.Description, "Description de la vulnérabilité correspondante");
                    }

                    t.RelatedVulnerabilityId = vul.Id;

                    this.threats.Add(t);
                }
            }

            List<int> threathToKill = new List<int>();
            foreach (DAO.cThreat threat in this.threats)
            {
                DAO.cVulnerability v = this.threatvulnerabilities.Find(delegate(DAO.cVulnerability searchitem) { return searchitem.Id == threat.Id; });

                if (v == null) threathToKill.Add(threat.Id);
            }

            foreach (int id in threathToKill)
            {
                DAO.cThreat myThreat = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == id; });
                this.threats.Remove(myThreat);
            }
        }

        /// <summary>
        /// manage the risks -> check if they don't need to be removed or created
        /// and update the risk values
        /// </summary>
        public void ManageRisks()
        {
            // Mirrors ManageThreats one level down. A risk's Id equals its threat's Id, one risk
            // is created per threat, and risks whose id has no threat are dropped. The code suffix
            // is the threat's id, for example "R07", so no two risks get the same code.
            foreach (DAO.cThreat threat in this.threats)
            {
                DAO.cRisk r = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == threat.Id; });

                if (r == null)
                {
                    r = new DAO.cRisk(threat.Id);

                    // Only the name is localised; the R prefix of the code is the same in both
                    // languages.
                    if (fileLanguage == "en-US")
                        r.Name = string.Format("{0} (ref: {1})", "New risk", threat.Code);
                    else
                        r.Name = string.Format("{0} (ref: {1})", "Nouveau risque", threat.Code);

                    r.Code = string.Format("R{0:00}", threat.Id);
                    // The description is copied from the threat once, when the risk is created.
                    r.Description = threat.Description;
                    r.RelatedThreatId = threat.Id;

                    this.risks.Add(r);
                }
            }

            // Pruned in two passes, as in ManageThreats, so the list is not changed during its own
            // foreach.
            List<int> riskToKill = new List<int>();
            foreach (DAO.cRisk risk in this.risks)
            {
                DAO.cThreat t = this.threats.Find(delegate(DAO.cThreat searchitem) { return searchitem.Id == risk.Id; });

                if (t == null) riskToKill.Add(risk.Id);
            }

            foreach (int id in riskToKill)
            {
                DAO.cRisk myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == id; });
                this.risks.Remove(myRisk);
            }


            // Values are computed only after pruning, so every remaining risk has a threat for
            // GetRiskValues to find. Every risk is recomputed, not only the new ones, so edits to
            // vulnerabilities, entities and assets are picked up.
            foreach (DAO.cRisk risk in this.risks)
            {
                this.GetRiskValues(risk);
            }
        }

        /// <summary>
        /// update the risk values
        /// </summary>
        public void UpdateRisks()
        {
            // Recomputes values without adding or removing risks, so each risk's RelatedThreatId
            // must still name a threat. After threats change, ManageRisks is the call that prunes
            // first.
            foreach (DAO.cRisk risk in this.risks)
            {
                this.GetRiskValues(risk);
            }
        }

        /// <summary>
        /// Rebuilds every risk's MeasuresCoverage from scratch. A measure reaches a risk through an
        /// objective, and the measure's level for the objective times the objective's level for the
        /// risk picks the target list, from Level16 (4 × 4) down to Level1 (1 × 1). If a measure
        /// covers objective 5 at level 3 and objective 5 covers risk 2 at level 2, the measure's Id
        /// goes into risk 2's Level6.
        /// </summary>
        public void UpdateRiskCoverage()
        {
            // Each risk gets a new cCover made from one empty cover, which clears the coverage
            // left from the previous run.
            DAO.cCover emptyCover = new DAO.cCover();
            foreach (DAO.cRisk risk in this.risks)
            {
                risk.MeasuresCoverage = new DAO.cCover(emptyCover);
            }

            // -------------------------------------------------------------------------------- //
            DAO.cObjective myobjective = new DAO.cObjective();
            DAO.cRisk myRisk = new DAO.cRisk();
            foreach (DAO.cObjective measure in this.measures)
            {
                // Measure level 4: objective levels 4, 3, 2 and 1 lead to Level16, Level12, Level8
                // and Level4.
                foreach (int objectiveid in measure.CoveredItemsLevel4)
                {
                    // An objective removed since the measure was set covers nothing, like the
                    // missing risk ids skipped below.
                    myobjective = this.objectives.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == objectiveid; });
                    if (myobjective == null) continue;

                    foreach (int riskid in myobjective.CoveredItemsLevel4)
                    {
                        // Risk ids with no risk are skipped, for example a risk that ManageRisks
                        // pruned.
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        // Contains keeps each measure Id once per list. The same measure can still
                        // land in several lists when it reaches a risk along different paths, say
                        // once as 4 × 2 in Level8 and once as 1 × 1 in Level1.
                        if (myRisk != null && !myRisk.MeasuresCoverage.Level16.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level16.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel3)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level12.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level12.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel2)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level8.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level8.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel1)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level4.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level4.Add(measure.Id);
                    }
                }

                // Measure level 3: the products are 12, 9, 6 and 3.
                foreach (int objectiveid in measure.CoveredItemsLevel3)
                {
                    myobjective = this.objectives.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == objectiveid; });
                    if (myobjective == null) continue;

                    foreach (int riskid in myobjective.CoveredItemsLevel4)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level12.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level12.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel3)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level9.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level9.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel2)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level6.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level6.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel1)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level3.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level3.Add(measure.Id);
                    }
                }

                // Measure level 2: the products are 8, 6, 4 and 2. Level8 and Level6 are also
                // reached by the 4 × 2 and 3 × 2 paths, and Contains keeps a measure from being
                // listed twice there.
                foreach (int objectiveid in measure.CoveredItemsLevel2)
                {
                    myobjective = this.objectives.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == objectiveid; });
                    if (myobjective == null) continue;

                    foreach (int riskid in myobjective.CoveredItemsLevel4)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level8.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level8.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel3)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level6.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level6.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel2)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level4.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level4.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel1)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level2.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level2.Add(measure.Id);
                    }
                }

                // Measure level 1: the products are 4, 3, 2 and 1.
                foreach (int objectiveid in measure.CoveredItemsLevel1)
                {
                    myobjective = this.objectives.Find(delegate(DAO.cObjective searchitem) { return searchitem.Id == objectiveid; });
                    if (myobjective == null) continue;

                    foreach (int riskid in myobjective.CoveredItemsLevel4)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level4.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level4.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel3)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level3.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level3.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel2)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level2.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level2.Add(measure.Id);
                    }

                    foreach (int riskid in myobjective.CoveredItemsLevel1)
                    {
                        myRisk = this.risks.Find(delegate(DAO.cRisk searchitem) { return searchitem.Id == riskid; });

                        if (myRisk != null && !myRisk.MeasuresCoverage.Level1.Contains(measure.Id))
                            myRisk.MeasuresCoverage.Level1.Add(measure.Id);
                    }
                }
            }
        }

        #endregion

        #region Public Attributes

        /// <summary>
        /// A new XmlFile or FileLanguage takes effect on the next load or save, since each call
        /// copies both into DAO.XmlRiskAnalysisFile at that moment. FileLanguage also sets the
        /// language of items generated afterwards.
        /// </summary>
        public string XmlFile
        {
            get { return xmlfile; }
            set { xmlfile = value; }
        }

        public string FileLanguage
        {
            get { return fileLanguage; }
            set { fileLanguage = value; }
        }

        public DAO.cRASettings RASettings
        {
            get { return rasettings; }
            set { rasettings = value; }
        }

        /// <summary>
        /// Returns the live list, not a copy, so entries added through it bypass AddRaVersion and
        /// reach neither the file nor the version data.
        /// </summary>
        public List<DAO.sVersion> RAVersions
        {
            get { return raversions; }
            set { raversions = value; }
        }

        public DAO.cScaleNeeds ScaleSecurityNeeds
        {
            get { return this.scalesecurityneeds; }
            set { this.scalesecurityneeds = value; }
        }

        public DAO.cScaleSimple ScaleOpportunities
        {
            get { return this.scaleopportunities; }
            set { this.scaleopportunities = value; }
        }

        public DAO.cScaleSimple ScaleObjectives
        {
            get { return this.scaleobjectives; }
            set { this.scaleobjectives = value; }
        }

        public string[] ContextDescription
        {
            get { return this.contextdescription; }
            set { this.contextdescription = value; }
        }

        public List<DAO.cCoreR2> ContextConstraints
        {
            get { return this.contextconstraints; }
            set { this.contextconstraints = value; }
        }

        public List<DAO.cCoreR2> ContextHypotheses
        {
            get { return this.contexthypotheses; }
            set { this.contexthypotheses = value; }
        }

        public List<DAO.cCoreR2> ContextImpacts
        {
            get { return this.contextimpacts; }
            set { this.contextimpacts = value; }
        }

        public List<DAO.cAsset> Assets
        {
            get { return this.assets; }
            set { this.assets = value; }
        }

        public List<DAO.cEntity> Entities
        {
            get { return this.entities; }
            set { this.entities = value; }
        }

        public List<DAO.cAttackMethod> ThreatAttackMethods
        {
            get { return this.threatattackmethods; }
            set { this.threatattackmethods = value; }
        }

        public List<DAO.cVulnerability> ThreatVulnerabilities
        {
            get { return this.threatvulnerabilities; }
            set { this.threatvulnerabilities = value; }
        }

        /// <summary>
        /// A list assigned here is kept as given; the next ManageThreats call restores one threat
        /// per vulnerability with matching Ids.
        /// </summary>
        public List<DAO.cThreat> Threats
        {
            get { return this.threats; }
            set { this.threats = value; }
        }

        public List<DAO.cRisk> Risks
        {
            get { return this.risks; }
            set { this.risks = value; }
        }

        public List<DAO.cObjective> Objectives
        {
            get { return this.objectives; }
            set { this.objectives = value; }
        }

        public List<DAO.cObjective> Measures
        {
            get { return this.measures; }
            set { this.measures = value; }
        }

        #endregion
    }
}
