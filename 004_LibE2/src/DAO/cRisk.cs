/*
 * Models a risk as a coded record linked to a threat id, with a severity, an opportunity value and
 * the coverage of its measures. Each non-copy constructor creates an empty cCover, so
 * MeasuresCoverage starts non-null. CompareRisks orders risks by Code, then Name. SortRisks puts
 * the largest opportunity-times-severity-maximum first and breaks ties by Name.
 */
using System;
using System.Collections.Generic;

namespace LibE2.DAO
{
    public class cRisk : cCoreR2
    {
        #region Attributes

        int relatedthreatid;
        sSeverity severity;
        int opportunity;
        cCover measurescoverage;

        #endregion
        #region Constructors

        public cRisk()
            : base()
        {
            // Creating coverage here keeps MeasuresCoverage usable right after construction.
            // Severity is left at its default value.
            this.MeasuresCoverage = new cCover();
        }

        public cRisk(int id)
            : base(id)
        {
            this.MeasuresCoverage = new cCover();
        }

        public cRisk(cCoreR1 core)
            : base(core)
        {
            this.MeasuresCoverage = new cCover();
        }

        public cRisk(cCoreR2 core)
            : base(core)
        {
            this.MeasuresCoverage = new cCover();
        }

        /// <summary>
        /// Severity and coverage are rebuilt through their own copy constructors rather than
        /// assigned from the source.
        /// </summary>
        public cRisk(cRisk risk)
        {
            this.Id = risk.Id;
            this.Code = risk.Code;
            this.Name = risk.Name;
            this.Description = risk.Description;
            this.RelatedThreatId = risk.RelatedThreatId;
            this.severity = new sSeverity(risk.severity);
            this.opportunity = risk.opportunity;
            this.MeasuresCoverage = new cCover(risk.MeasuresCoverage);
        }

        #endregion
        #region Properties

        public int RelatedThreatId
        {
            get { return relatedthreatid; }
            set { relatedthreatid = value; }
        }
        public sSeverity Severity
        {
            get { return severity; }
            set { severity = value; }
        }
        public int Opportunity
        {
            get { return opportunity; }
            set { opportunity = value; }
        }
        public cCover MeasuresCoverage
        {
            get { return measurescoverage; }
            set { measurescoverage = value; }
        }

        #endregion
    }

    public class CompareRisks : IComparer<cRisk>
    {
        public int Compare(cRisk item1, cRisk item2)
        {
            int comp = item1.Code.CompareTo(item2.Code);
            if (comp != 0) return comp;
            return item1.Name.CompareTo(item2.Name);
        }
    }

    /// <summary>
    /// A risk with Opportunity 2 and Severity.Maximum 3 scores 6, and one with 4 and 1 scores 4.
    /// Negating the comparison puts 6 first, so higher scores come earlier. Equal scores fall back
    /// to ascending Name.
    /// </summary>
    public class SortRisks : IComparer<cRisk>
    {
        public int Compare(cRisk item1, cRisk item2)
        {
            int val1 = item1.Opportunity * item1.Severity.Maximum;
            int comp = val1.CompareTo(item2.Opportunity * item2.Severity.Maximum);
            if (comp != 0) return -comp;
            return item1.Name.CompareTo(item2.Name);
        }
    }
}
