/*
 * Loads two versions of one risk analysis file and compares them. The constructor loads both
 * versions and refreshes their risks. After that, the CompareItems methods return per-category
 * counts as {older, newer} pairs. The CompareValues methods return histograms of security needs
 * and vulnerability opportunities as [bucket, version] matrices. CompareRisks sorts risks into
 * added, removed, increased, constant and decreased lists by matching their names. The five public
 * lists stay empty until CompareRisks runs.
 */
using LibE2.DAO;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LibE2
{
    public class RiskAnalysisCompare
    {
        /// <summary>
        /// Index 0 in every returned pair or matrix column comes from this older version;
        /// SRAVersion2 supplies index 1.
        /// </summary>
        private RiskAnalysis SRAVersion1 = null;
        private RiskAnalysis SRAVersion2 = null;

        /// <summary>
        /// Filled only by CompareRisks, which appends without clearing, so each further call adds
        /// the same entries again.
        /// </summary>
        public List<cRisk> RisksRemoved;
        public List<cRisksVersions> RisksDecreased;
        public List<cRisksVersions> RisksConstants;
        public List<cRisksVersions> RisksIncreased;
        public List<cRisk> RisksAdded;


        public RiskAnalysisCompare(string SRAFile, string SRALanguage, int oldversion, int Newversion)
        {
            RisksRemoved = new List<cRisk>();
            RisksDecreased = new List<cRisksVersions>();
            RisksConstants = new List<cRisksVersions>();
            RisksIncreased = new List<cRisksVersions>();
            RisksAdded = new List<cRisk>();
            // Both analyses read the same file and language and differ only in the version number
            // loaded; each one is loaded and then has UpdateRisks called before any comparison
            // method uses it.
            SRAVersion1 = new RiskAnalysis(SRAFile, SRALanguage);
            SRAVersion1.LoadRAVersion(oldversion);
            SRAVersion1.UpdateRisks();
            SRAVersion2 = new RiskAnalysis(SRAFile, SRALanguage);
            SRAVersion2.LoadRAVersion(Newversion);
            SRAVersion2.UpdateRisks();
        }
        private static int[] GetAssetsNeeds(RiskAnalysis SRA)
        {
            int[] ValuesArray = new int[20];
            for (int i = 0; i < 20; i++)
            {
                ValuesArray[i] = 0;
            }

            foreach (cAsset asset in SRA.Assets)
            {
                int value = asset.CriterionD.SecurityNeed;
                switch (value)
                {
                    case 0: ValuesArray[4]++; break;
                    case 1: ValuesArray[3]++; break;
                    case 2: ValuesArray[2]++; break;
                    case 3: ValuesArray[1]++; break;
                    case 4: ValuesArray[0]++; break;
                    default: break;
                }
                value = asset.CriterionI.SecurityNeed;
                switch (value)
                {
                    case 0: ValuesArray[9]++; break;
                    case 1: ValuesArray[8]++; break;
                    case 2: ValuesArray[7]++; break;
                    case 3: ValuesArray[6]++; break;
                    case 4: ValuesArray[5]++; break;
                    default: break;
                }
                value = asset.CriterionC.SecurityNeed;
                switch (value)
                {
                    case 0: ValuesArray[14]++; break;
                    case 1: ValuesArray[13]++; break;
                    case 2: ValuesArray[12]++; break;
                    case 3: ValuesArray[11]++; break;
                    case 4: ValuesArray[10]++; break;
                    default: break;
                }
                value = asset.CriterionT.SecurityNeed;
                switch (value)
                {
                    case 0: ValuesArray[19]++; break;
                    case 1: ValuesArray[18]++; break;
                    case 2: ValuesArray[17]++; break;
                    case 3: ValuesArray[16]++; break;
                    case 4: ValuesArray[15]++; break;
                    default: break;
                }
            }
            return ValuesArray;
        }

        /// <summary>
        /// Builds a histogram of vulnerability opportunity over ThreatVulnerabilities, reversed as
        /// in GetAssetsNeeds: opportunity 4 goes to slot 0, opportunity 0 to slot 4, and values
        /// outside 0-4 are skipped.
        /// </summary>
        private static int[] GetVulnerabilitiesOpportunity(RiskAnalysis SRA)
        {
            int[] ValuesArray = new int[5];
            for (int i = 0; i < 5; i++)
            {
                ValuesArray[i] = 0;
            }

            foreach (cVulnerability vulnerability in SRA.ThreatVulnerabilities)
            {

                switch (vulnerability.Opportunity)
                {
                    case 0: ValuesArray[4]++; break;
                    case 1: ValuesArray[3]++; break;
                    case 2: ValuesArray[2]++; break;
                    case 3: ValuesArray[1]++; break;
                    case 4: ValuesArray[0]++; break;
                    default: break;
                }
            }
            return ValuesArray;
        }

        /// <summary>
        /// Each CompareItems method returns a two-element array {count in older version, count in
        /// newer version} for one collection.
        /// </summary>
        public int[] CompareItemsContextConstraints()
        {
            int[] ValuesArray = { SRAVersion1.ContextConstraints.Count, SRAVersion2.ContextConstraints.Count };
            return ValuesArray;
        }
        public int[] CompareItemsContextHypotheses()
        {
            int[] ValuesArray = { SRAVersion1.ContextHypotheses.Count, SRAVersion2.ContextHypotheses.Count };
            return ValuesArray;
        }

        public int[] CompareItemsContextImpacts()
        {
            int[] ValuesArray = { SRAVersion1.ContextImpacts.Count, SRAVersion2.ContextImpacts.Count };
            return ValuesArray;
        }
        public int[] CompareItemsAssets()
        {
            int[] ValuesArray = { SRAVersion1.Assets.Count, SRAVersion2.Assets.Count };
            return ValuesArray;
        }
        public int[] CompareItemsEntities()
        {
            int[] ValuesArray = { SRAVersion1.Entities.Count, SRAVersion2.Entities.Count };
            return ValuesArray;
        }

        public int[] CompareItemsThreatAttackMethods()
        {
            int[] ValuesArray = { SRAVersion1.ThreatAttackMethods.Count, SRAVersion2.ThreatAttackMethods.Count };
            return ValuesArray;
        }
        public int[] CompareItemsThreatVulnerabilities()
        {
            int[] ValuesArray = { SRAVersion1.ThreatVulnerabilities.Count, SRAVersion2.ThreatVulnerabilities.Count };
            return ValuesArray;
        }
        public int[] CompareItemsThreats()
        {
            int[] ValuesArray = { SRAVersion1.Threats.Count, SRAVersion2.Threats.Count };
            return ValuesArray;
        }
        public int[] CompareItemsRisks()
        {
            int[] ValuesArray = { SRAVersion1.Risks.Count, SRAVersion2.Risks.Count };
            return ValuesArray;
        }
        public int[] CompareItemsObjectives()
        {
            int[] ValuesArray = { SRAVersion1.Objectives.Count, SRAVersion2.Objectives.Count };
            return ValuesArray;
        }
        public int[] CompareItemsMeasures()
        {
            int[] ValuesArray = { SRAVersion1.Measures.Count, SRAVersion2.Measures.Count };
            return ValuesArray;
        }


        /// <summary>
        /// Row i holds need bucket i as laid out by GetAssetsNeeds; column 0 is the older version
        /// and column 1 the newer.
        /// </summary>
        public int[,] CompareValuesNeeds()
        {
            int[,] ValuesArray = new int[20,2];
            int[] valuesVersion = GetAssetsNeeds(SRAVersion1);
            for (int i = 0; i < 20; i++)
            {
                ValuesArray[i, 0] = valuesVersion[i];
            }
            valuesVersion = GetAssetsNeeds(SRAVersion2);
            for (int i = 0; i < 20; i++)
            {
                ValuesArray[i, 1] = valuesVersion[i];
            }
            return ValuesArray;
        }

        /// <summary>
        /// Uses the same layout for opportunities: five rows in GetVulnerabilitiesOpportunity
        /// order, column 0 older, column 1 newer.
        /// </summary>
        public int[,] CompareValuesOpportunities()
        {
            int[,] ValuesArray = new int[5, 2];
            int[] valuesVersion = GetVulnerabilitiesOpportunity(SRAVersion1);
            for (int i = 0; i < 5; i++)
            {
                ValuesArray[i, 0] = valuesVersion[i];
            }
            valuesVersion = GetVulnerabilitiesOpportunity(SRAVersion2);
            for (int i = 0; i < 5; i++)
            {
                ValuesArray[i, 1] = valuesVersion[i];
            }
            return ValuesArray;
        }


        /// <summary>
        /// Risks are matched across versions by Name only. A risk's level is Opportunity times
        /// Severity.Maximum. For example, opportunity 2 with maximum 3 gives 6; if the newer
        /// version has opportunity 3 with maximum 3, giving 9, the pair goes to RisksIncreased.
        /// </summary>
        public void CompareRisks()
        {
            // Working list of older names still unmatched; whatever is left after the loop below
            // becomes RisksRemoved.
            List<string> risksNames = new List<string>();
            foreach (cRisk risk in SRAVersion1.Risks)
            {
                risksNames.Add(risk.Name);
            }

            foreach (cRisk risk2 in SRAVersion2.Risks)
            {
                // A name that is absent from the working list is either new or a further duplicate
                // of a name already used up, so the risk is recorded as added.
                if (!risksNames.Contains(risk2.Name))
                {
                    RisksAdded.Add(risk2);
                    continue;
                }
                // Find returns the first older risk with this name, so duplicate older names
                // always compare against that first one.
                cRisk risk1 = SRAVersion1.Risks.Find(itemsearch => itemsearch.Name == risk2.Name);
                int oldestimation = risk1.Opportunity * risk1.Severity.Maximum;
                int currentestimation = risk2.Opportunity * risk2.Severity.Maximum;
                cRisksVersions riskversions = new cRisksVersions(risk1, risk2);

                if (oldestimation < currentestimation)
                {
                    RisksIncreased.Add(riskversions);
                }
                else if (oldestimation == currentestimation)
                {
                    RisksConstants.Add(riskversions);
                }
                else if(oldestimation > currentestimation)
                {
                    RisksDecreased.Add(riskversions);
                }


                // Remove drops a single occurrence, using up one older name per matched newer
                // risk.
                risksNames.Remove(risk2.Name);
            }
            // Names left here had no counterpart in the newer version; each is looked up again
            // with Find, so duplicate older names yield the first matching risk each time.
            foreach (string risk4 in risksNames)
            {
                cRisk risk3 = SRAVersion1.Risks.Find(itemsearch => itemsearch.Name == risk4);
                if (risk3 != null)
                {
                    RisksRemoved.Add(risk3);
                }
            }
        }
        }
}
