/*
 * Builds the comparison tab of the risk analysis form, which sets two saved versions side by side.
 * A click on the compare button saves the current work and builds a RiskAnalysisCompare from
 * SRAFile for the two versions chosen in Ebiosv2C8Versions. It then fills three trend grids with
 * paired counts or values, and a risk grid with the counts of removed, decreased, constant,
 * increased and added risks. Picking a row in the risk grid fills the risk list, and picking a
 * risk in that list fills the old and new detail boxes; both steps read the SRAVersions field that
 * the click sets. Switching tabs saves or fills the tabs through the Ev2C methods.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Text;
using LibE2;
using LibE2.DAO;

namespace ZENDANIA
{
	public partial class SRAEv2Form : Form
	{
	#region Ebiosv2C8 Tab

		// Affichage des valeurs comparées des contextes, des besoins et des impacts sur la version 2
		private void Ev2C8FillTrendsComp(RiskAnalysisCompare SRAVersions)
		{
			// Each Compare call returns two counts: index 0 is for the first selected version and
			// index 1 for the second. They go to cells 1 and 2 of a fixed row, and cell 0 is not
			// touched.
			int[] result;
			// The version is the second word of the list item text, "Version {id} ({date})".
			string version1 = Ebiosv2C8Versions.SelectedItems[0].ToString().Split(' ')[1];
			// Indexing [0] and [1] needs exactly two selected items, which the click handler
			// checks before any fill method runs.
			string version2 = Ebiosv2C8Versions.SelectedItems[1].ToString().Split(' ')[1];

			// Affichage des entêtes des colonnes du tableau
			Ebiosv2C8TrendsComp.Columns["V1"].HeaderText = string.Format("Ver. {0}",version1);
			Ebiosv2C8TrendsComp.Columns["V2"].HeaderText = string.Format("Ver. {0}",version2);

			// Affichage des tailles des objets de contexte
			result = SRAVersions.CompareItemsContextConstraints();
			// Rows 0 to 8 are fixed slots, one per compared object kind. Each value is stored as a
			// string, and the colouring loop below parses it back.
			Ebiosv2C8TrendsComp.Rows[0].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[0].Cells[2].Value = result[1].ToString();
			result = SRAVersions.CompareItemsContextHypotheses();
			Ebiosv2C8TrendsComp.Rows[1].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[1].Cells[2].Value = result[1].ToString();
			result = SRAVersions.CompareItemsContextImpacts();
			Ebiosv2C8TrendsComp.Rows[2].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[2].Cells[2].Value = result[1].ToString();

			// Affichage des tailles des objets des besoins
			result = SRAVersions.CompareItemsAssets();
			Ebiosv2C8TrendsComp.Rows[3].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[3].Cells[2].Value = result[1].ToString();
			result = SRAVersions.CompareItemsEntities();
			Ebiosv2C8TrendsComp.Rows[4].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[4].Cells[2].Value = result[1].ToString();

			// Affichage des tailles des objets des attaques
			result = SRAVersions.CompareItemsThreatAttackMethods();
			Ebiosv2C8TrendsComp.Rows[5].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[5].Cells[2].Value = result[1].ToString();
			result = SRAVersions.CompareItemsThreatVulnerabilities();
			Ebiosv2C8TrendsComp.Rows[6].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[6].Cells[2].Value = result[1].ToString();

			// Affichage des tailles des objets des menaces
			result = SRAVersions.CompareItemsObjectives();
			Ebiosv2C8TrendsComp.Rows[7].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[7].Cells[2].Value = result[1].ToString();
			result = SRAVersions.CompareItemsMeasures();
			Ebiosv2C8TrendsComp.Rows[8].Cells[1].Value = result[0].ToString();
			Ebiosv2C8TrendsComp.Rows[8].Cells[2].Value = result[1].ToString();

			// Coloration des cellule de version
			for(int counter = 0; counter < Ebiosv2C8TrendsComp.Rows.Count; counter++)
			{
				// Cells are compared as parsed integers, not as text, so 9 against 10 counts as
				// lower. For 4 and 7, cell 1 gets ColorLevel1Light and cell 2 gets
				// ColorLevel3Light. For 7 and 4 the colours swap, and equal values set no colour
				// here. The loop walks every row of the grid, so each row must hold a number in
				// both cells.
				if(int.Parse(Ebiosv2C8TrendsComp.Rows[counter].Cells[1].Value.ToString()) < int.Parse(Ebiosv2C8TrendsComp.Rows[counter].Cells[2].Value.ToString()))
				{
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[2].Style.BackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
				}
				else if(int.Parse(Ebiosv2C8TrendsComp.Rows[counter].Cells[1].Value.ToString()) > int.Parse(Ebiosv2C8TrendsComp.Rows[counter].Cells[2].Value.ToString()))
				{
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[2].Style.BackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsComp.Rows[counter].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
				}
			}
		}

		// Affichage des valeurs des besoins sur la version 2 pour visualiser leurs évolutions
		private void Ev2C8FillTrendsNeeds(RiskAnalysisCompare SRAVersions)
		{
			// CompareValuesNeeds returns a two-column table with one row per grid row: column 0
			// for the first version, column 1 for the second. The grid's row count bounds the
			// loop, so the table needs at least that many rows.
			int[,] result;
			string version1 = Ebiosv2C8Versions.SelectedItems[0].ToString().Split(' ')[1];
			string version2 = Ebiosv2C8Versions.SelectedItems[1].ToString().Split(' ')[1];

			result = SRAVersions.CompareValuesNeeds();

			// Affichage des entêtes des colonnes du tableau
			Ebiosv2C8TrendsNeeds.Columns["V3"].HeaderText = string.Format("Ver. {0}",version1);
			Ebiosv2C8TrendsNeeds.Columns["V4"].HeaderText = string.Format("Ver. {0}",version2);

			// Affichage des valeurs des besoins sur les deux versions comparées
			for(int counter = 0; counter < Ebiosv2C8TrendsNeeds.Rows.Count; counter++)
			{
				// Row counter of the grid takes row counter of the table, so the table's row order
				// must match the grid's fixed row order.
				Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Value = result[counter,0].ToString();
				Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Value = result[counter,1].ToString();
			}

			// Coloration des cellule de version
			for(int counter = 0; counter < Ebiosv2C8TrendsNeeds.Rows.Count; counter++)
			{
				// Same rule as the counts grid: the lower value is shaded with level 1 and the
				// higher with level 3, and equal values keep their style.
				if(int.Parse(Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Value.ToString()) < int.Parse(Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Value.ToString()))
				{
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Style.BackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
				}
				else if(int.Parse(Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Value.ToString()) > int.Parse(Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Value.ToString()))
				{
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Style.BackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsNeeds.Rows[counter].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
				}
			}
		}

		// Affichage des valeurs des impacts sur la version 2 pour visualiser leurs évolutions
		private void Ev2C8FillTrendsOpp(RiskAnalysisCompare SRAVersions)
		{
			// CompareValuesOpportunities gives the same two-column shape as the needs table, one
			// row per row of Ebiosv2C8TrendsOpp.
			int[,] result;
			string version1 = Ebiosv2C8Versions.SelectedItems[0].ToString().Split(' ')[1];
			string version2 = Ebiosv2C8Versions.SelectedItems[1].ToString().Split(' ')[1];

			result = SRAVersions.CompareValuesOpportunities();

			// Affichage des entêtes des colonnes du tableau
			Ebiosv2C8TrendsOpp.Columns["V5"].HeaderText = string.Format("Ver. {0}",version1);
			Ebiosv2C8TrendsOpp.Columns["V6"].HeaderText = string.Format("Ver. {0}",version2);

			// Affichage des valeurs des impacts sur les deux versions comparées
			for(int counter = 0; counter < Ebiosv2C8TrendsOpp.Rows.Count; counter++)
			{
				// Values are written as strings because the colouring loop reads them back with
				// int.Parse.
				Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Value = result[counter,0].ToString();
				Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Value = result[counter,1].ToString();
			}

			// Coloration des cellule de version
			for(int counter = 0; counter < Ebiosv2C8TrendsOpp.Rows.Count; counter++)
			{
				// For 2 and 3 the first cell gets level 1 and the second level 3; for 3 and 2 the
				// colours swap.
				if(int.Parse(Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Value.ToString()) < int.Parse(Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Value.ToString()))
				{
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Style.BackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
				}
				else if(int.Parse(Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Value.ToString()) > int.Parse(Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Value.ToString()))
				{
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Style.BackColor = MDIParentForm.ColorLevel1Light;
					 Ebiosv2C8TrendsOpp.Rows[counter].Cells[2].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;
				}
			}
		}

		// Affichage des évolutions des risques sur la version 2
		private void Ev2C8FillRisks(RiskAnalysisCompare SRAVersions)
		{
			// Each row shows the size of one of the five lists built by CompareRisks, so that call
			// must run first. Rows 0 to 4 keep the fixed order removed, decreased, constant,
			// increased, added. Their colours rise from level 0 to level 4 with the row, whatever
			// the count.
			Ebiosv2C8TrendsRisks.Rows[0].Cells[1].Value = SRAVersions.RisksRemoved.Count.ToString();
			Ebiosv2C8TrendsRisks.Rows[0].Cells[1].Style.BackColor = MDIParentForm.ColorLevel0Light;
			Ebiosv2C8TrendsRisks.Rows[0].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel0Light;

			Ebiosv2C8TrendsRisks.Rows[1].Cells[1].Value = SRAVersions.RisksDecreased.Count.ToString();
			Ebiosv2C8TrendsRisks.Rows[1].Cells[1].Style.BackColor = MDIParentForm.ColorLevel1Light;
			Ebiosv2C8TrendsRisks.Rows[1].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel1Light;

			Ebiosv2C8TrendsRisks.Rows[2].Cells[1].Value = SRAVersions.RisksConstants.Count.ToString();
			Ebiosv2C8TrendsRisks.Rows[2].Cells[1].Style.BackColor = MDIParentForm.ColorLevel2Light;
			Ebiosv2C8TrendsRisks.Rows[2].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel2Light;

			Ebiosv2C8TrendsRisks.Rows[3].Cells[1].Value = SRAVersions.RisksIncreased.Count.ToString();
			Ebiosv2C8TrendsRisks.Rows[3].Cells[1].Style.BackColor = MDIParentForm.ColorLevel3Light;
			Ebiosv2C8TrendsRisks.Rows[3].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel3Light;

			Ebiosv2C8TrendsRisks.Rows[4].Cells[1].Value = SRAVersions.RisksAdded.Count.ToString();
			Ebiosv2C8TrendsRisks.Rows[4].Cells[1].Style.BackColor = MDIParentForm.ColorLevel4Light;
			Ebiosv2C8TrendsRisks.Rows[4].Cells[1].Style.SelectionBackColor = MDIParentForm.ColorLevel4Light;

			// Making the last row current selects it, so the list is filled with the added risks
			// and the detail area is not left empty after a comparison. The list is filled here
			// as well, since a row that is already current raises no SelectionChanged.
			Ebiosv2C8TrendsRisks.CurrentCell = Ebiosv2C8TrendsRisks.Rows[4].Cells[0];
			Ev2C8FillRisksListBox();
		}

		// Affichage des types de risques détectés
		private void Ev2C8FillRisksListBox()
		{
			// The list and all six detail boxes are emptied and reset to the read-only colour, so
			// no risk from the previously chosen row stays on screen.
			Ebiosv2C8RisksList.Items.Clear();

			Ebiosv2C8RisksList.Items.Clear();
			Ebiosv2C8RisksOppOld.Text = "";
			Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksLossOld.Text = "";
			Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksDescOld.Text = "";
			Ebiosv2C8RisksDescOld.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksOppNew.Text = "";
			Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksLossNew.Text = "";
			Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksDescNew.Text = "";
			Ebiosv2C8RisksDescNew.BackColor = MDIParentForm.ColorROTextBoxes;

			// The selected row chooses the list to show, following the same order 0 to 4 that
			// Ev2C8FillRisks uses. A selected row must exist, which the SelectionChanged handler
			// checks. The risks come from the SRAVersions field, not from a parameter.
			switch(Ebiosv2C8TrendsRisks.SelectedRows[0].Index)
			{
				// Risques supprimés
				case 0:
					if (SRAVersions.RisksRemoved.Count > 0)
					{
						foreach(cRisk element in SRAVersions.RisksRemoved)
						{
							// A removed risk exists only in the old version, so its item shows a
							// single code, as "[A] Name".
							Ebiosv2C8RisksList.Items.Add(string.Format("[{0}] {1}", element.Code, element.Name));
						}
					}
					break;

				// Risques atténués
				case 1:
					if (SRAVersions.RisksDecreased.Count > 0)
					{
						foreach (cRisksVersions element in SRAVersions.RisksDecreased)
						{
							// A paired risk shows the old and the new code and the new name, as
							// "[A->B] Name". Ev2C8FillRisksDescription later finds it by the text
							// after "] ".
							Ebiosv2C8RisksList.Items.Add(string.Format("[{0}->{1}] {2}", element.RiskV1.Code, element.RiskV2.Code, element.RiskV2.Name));
						}
					}
					break;

				// Risques inchangés
				case 2:
					if (SRAVersions.RisksConstants.Count > 0)
					{
						foreach (cRisksVersions element in SRAVersions.RisksConstants)
						{
							Ebiosv2C8RisksList.Items.Add(string.Format("[{0}->{1}] {2}", element.RiskV1.Code, element.RiskV2.Code, element.RiskV2.Name));
						}
					}
					break;

				// Risques aggravés
				case 3:
					if (SRAVersions.RisksIncreased.Count > 0)
					{
						foreach (cRisksVersions element in SRAVersions.RisksIncreased)
						{
							Ebiosv2C8RisksList.Items.Add(string.Format("[{0}->{1}] {2}", element.RiskV1.Code, element.RiskV2.Code, element.RiskV2.Name));
						}
					}
					break;

				// Risques ajoutés
				case 4:
					if (SRAVersions.RisksAdded.Count > 0)
					{
						foreach (cRisk element in SRAVersions.RisksAdded)
						{
							// An added risk exists only in the new version, so like a removed one
							// it shows a single code.
							Ebiosv2C8RisksList.Items.Add(string.Format("[{0}] {1}", element.Code, element.Name));
						}
					}
					break;
			}

			if(Ebiosv2C8RisksList.Items.Count > 0)
			{
				// Sorting orders the items by their full text, so the code prefix decides the
				// order. Setting SelectedIndex to 0 raises SelectedIndexChanged, which fills the
				// detail boxes for the first risk. An empty list leaves the boxes blank.
				Ebiosv2C8RisksList.Sorted = true;
				Ebiosv2C8RisksList.SelectedIndex = 0;
			}
		}

		// Affichage des détails des risques
		private void Ev2C8FillRisksDescription()
		{
			// The two version numbers come from the same second word of each selected item and are
			// placed into the two detail labels.
			string versionold = Ebiosv2C8Versions.SelectedItems[0].ToString().Split(' ')[1];
			string versionnew = Ebiosv2C8Versions.SelectedItems[1].ToString().Split(' ')[1];

			Ebiosv2C8LabelRiskOldName.Text = string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskName"),versionold);
			Ebiosv2C8LabelRiskNewName.Text = string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskName"),versionnew);

			// The name is the text after the first "]" and its following space. For "[A->B] Pump
			// failure", IndexOf gives 5, so Substring(7) yields "Pump failure".
			string riskname = Ebiosv2C8RisksList.SelectedItem.ToString().Substring(Ebiosv2C8RisksList.SelectedItem.ToString().IndexOf("]") + 2);
			cRisk risk = null;
			cRisksVersions versions = null;

			// The risk is looked up again by name in the list for the selected row. If two risks
			// in that list share a name, Find returns the first one and its details are shown.
			switch(Ebiosv2C8TrendsRisks.SelectedRows[0].Index)
			{
				// Risques supprimés
				case 0:
					risk = SRAVersions.RisksRemoved.Find(delegate(cRisk searchitem) {
									return searchitem.Name == riskname;
								});

					// Only the Old boxes are filled for a removed risk; the New boxes stay as
					// Ev2C8FillRisksListBox left them.
					Ebiosv2C8RisksOppOld.Text = risk.Opportunity.ToString();
					Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.GetColorFromLevel(risk.Opportunity, true);
					// Loss shows the maximum of the risk's severity. Each level also picks its box
					// colour through GetColorFromLevel.
					Ebiosv2C8RisksLossOld.Text = risk.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.Maximum, true);
					Ebiosv2C8RisksDescOld.Text = risk.Description;
					break;

				// Risques atténués
				case 1:
					versions = SRAVersions.RisksDecreased.Find(delegate(cRisksVersions searchitem) {
									return searchitem.RiskV2.Name == riskname;
								});

					// For a paired risk, RiskV1 fills the Old boxes and RiskV2 fills the New ones,
					// so a change in opportunity or loss shows as a change in colour.
					Ebiosv2C8RisksOppOld.Text = versions.RiskV1.Opportunity.ToString();
					Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV1.Opportunity, true);
					Ebiosv2C8RisksLossOld.Text = versions.RiskV1.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV1.Severity.Maximum, true);
					Ebiosv2C8RisksDescOld.Text = versions.RiskV1.Description;

					Ebiosv2C8RisksOppNew.Text = versions.RiskV2.Opportunity.ToString();
					Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV2.Opportunity, true);
					Ebiosv2C8RisksLossNew.Text = versions.RiskV2.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV2.Severity.Maximum, true);
					Ebiosv2C8RisksDescNew.Text = versions.RiskV2.Description;
					break;

				// Risques inchangés
				case 2:
					versions = SRAVersions.RisksConstants.Find(delegate(cRisksVersions searchitem) {
								 return searchitem.RiskV2.Name == riskname;
						});

					// Constant risks are shown the same way as decreased ones, with both versions
					// side by side.
					Ebiosv2C8RisksOppOld.Text = versions.RiskV1.Opportunity.ToString();
					Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV1.Opportunity, true);
					Ebiosv2C8RisksLossOld.Text = versions.RiskV1.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV1.Severity.Maximum, true);
					Ebiosv2C8RisksDescOld.Text = versions.RiskV1.Description;

					Ebiosv2C8RisksOppNew.Text = versions.RiskV2.Opportunity.ToString();
					Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV2.Opportunity, true);
					Ebiosv2C8RisksLossNew.Text = versions.RiskV2.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV2.Severity.Maximum, true);
					Ebiosv2C8RisksDescNew.Text = versions.RiskV2.Description;
					break;

					// Risques aggravés
				case 3:
					versions = SRAVersions.RisksIncreased.Find(delegate(cRisksVersions searchitem) {
									return searchitem.RiskV2.Name == riskname;
								});

					// Increased risks are also shown with both versions side by side.
					Ebiosv2C8RisksOppOld.Text = versions.RiskV1.Opportunity.ToString();
					Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV1.Opportunity, true);
					Ebiosv2C8RisksLossOld.Text = versions.RiskV1.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV1.Severity.Maximum, true);
					Ebiosv2C8RisksDescOld.Text = versions.RiskV1.Description;

					Ebiosv2C8RisksOppNew.Text = versions.RiskV2.Opportunity.ToString();
					Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV2.Opportunity, true);
					Ebiosv2C8RisksLossNew.Text = versions.RiskV2.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.GetColorFromLevel(versions.RiskV2.Severity.Maximum, true);
					Ebiosv2C8RisksDescNew.Text = versions.RiskV2.Description;
					break;

					// Risques ajoutés
				case 4:
					risk = SRAVersions.RisksAdded.Find(delegate(cRisk searchitem) {
									return searchitem.Name == riskname;
								});

					// Only the New boxes are filled for an added risk, since there is no old
					// version to show.
					Ebiosv2C8RisksOppNew.Text = risk.Opportunity.ToString();
					Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.GetColorFromLevel(risk.Opportunity, true);
					Ebiosv2C8RisksLossNew.Text = risk.Severity.Maximum.ToString();
					Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.GetColorFromLevel(risk.Severity.Maximum, true);
					Ebiosv2C8RisksDescNew.Text = risk.Description;
					break;
			}
		}

		// Analyse d'évolution de la SRA
		private void Ebiosv2C8Button_Click(object sender, System.EventArgs e)
		{
			// The details and both labels are reset before the count check, so the previous
			// comparison's details are cleared whether or not a new one runs.
			Ebiosv2C8RisksList.Items.Clear();
			Ebiosv2C8RisksOppOld.Text = "";
			Ebiosv2C8RisksOppOld.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksLossOld.Text = "";
			Ebiosv2C8RisksLossOld.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksDescOld.Text = "";
			Ebiosv2C8RisksDescOld.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksOppNew.Text = "";
			Ebiosv2C8RisksOppNew.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksLossNew.Text = "";
			Ebiosv2C8RisksLossNew.BackColor = MDIParentForm.ColorROTextBoxes;
			Ebiosv2C8RisksDescNew.Text = "";
			Ebiosv2C8RisksDescNew.BackColor = MDIParentForm.ColorROTextBoxes;

			// "-" takes the version's place in the label until a risk is picked and
			// Ev2C8FillRisksDescription writes the real numbers.
			Ebiosv2C8LabelRiskOldName.Text = string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskName"),"-");
			Ebiosv2C8LabelRiskNewName.Text = string.Format(lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8LabelRiskName"),"-");

			// Only a selection of exactly two versions is compared; any other count resets the
			// trend grids and shows a warning.
			if(Ebiosv2C8Versions.SelectedItems.Count == 2)
			{
				// Both versions are read from the file, so the version on screen is saved first.
				SaveEbiosv2();
				// The two version numbers are parsed from the same word that the fill methods later
				// use for the headers.
				SRAVersions = new RiskAnalysisCompare(	SRAFile,
														SRALanguage,
														int.Parse(Ebiosv2C8Versions.SelectedItems[0].ToString().Split(' ')[1]),
														int.Parse(Ebiosv2C8Versions.SelectedItems[1].ToString().Split(' ')[1]));

				// The trend fills only need the constructed comparison. CompareRisks must fill the
				// five risk lists before Ev2C8FillRisks counts them and fills the risk list from
				// them.
				Ev2C8FillTrendsComp(SRAVersions);
				Ev2C8FillTrendsNeeds(SRAVersions);
				Ev2C8FillTrendsOpp(SRAVersions);
				SRAVersions.CompareRisks();
				Ev2C8FillRisks(SRAVersions);
				// Mono does not redraw a column header whose text changes, so the trend grids are
				// redrawn for their version headers.
				Ebiosv2C8LabelGBTrends.Invalidate(true);
			}
			else
			{
				// The three trend grids go back to their initial state. SRAVersions is not changed
				// here.
				Ev2PanelInitializeVersionningComp();
				Ev2PanelInitializeVersionningNeeds();
				Ev2PanelInitializeVersionningOpp();
				// The message texts come from the language resources, like the labels above.
				MessageBox.Show(	lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8Button_ErrorText"),
									lg_ResourceManager.GetString("ZENDANIA_SRAEv2Form_Ebiosv2C8Button_ErrorTitle"),
									MessageBoxButtons.OK,
									MessageBoxIcon.Exclamation);
				// Leaves with nothing compared and the detail area cleared.
				return;
			}
		}

		// Affichage des détails des risques après une sélection dans l'analyse d'évolution de la SRA
		private void Ebiosv2C8TrendsRisks_SelectionChanged(object sender, System.EventArgs e)
		{
			// The selection can change while fewer than two versions are selected or before they
			// are compared, for instance during form setup. Filling the list then would read from a
			// comparison that has not been built. A click also empties the selection before it
			// selects the clicked row, and the list is filled from the selected row.
			if(Ebiosv2C8Versions.SelectedItems.Count == 2 && SRAVersions != null && Ebiosv2C8TrendsRisks.SelectedRows.Count > 0)
			{
				// The list is rebuilt from the newly selected row, which also clears the detail
				// boxes and then selects the first risk.
				Ev2C8FillRisksListBox();
			}
		}

		// Affichage des détails des risques après une sélection dans l'analyse d'évolution de la SRA
		private void Ebiosv2C8RisksList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With no item selected, the detail fill is skipped, since it reads SelectedItem and
			// its text.
			if(Ebiosv2C8RisksList.SelectedItems.Count > 0)
			{
				Ev2C8FillRisksDescription();
			}
		}

		// Affichage des liste de versions ayant été sauvegardées
		private void Ev2C8ObjectsFill()
		{
			// Entering the comparison tab only fills the list of saved versions; nothing is
			// compared until the button is clicked.
			Ev2C8FillVersions();
		}
	#endregion

		// Changement de contexte
		private void Ebiosv2Controls_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Tab index n from 1 to 6 opens the tab served by Ev2C(n+1), while tab 0 and tab 7
			// have their own cases.
			switch(Ebiosv2Controls.SelectedIndex)
			{
				// gestion de la sauvegarde, du chargement et des versions
				case 0:
					// Tab 0 only saves the analysis.
					SaveEbiosv2();
					break;

				// création du contexte
				case 1:
					// Tabs 1 to 6 follow one pattern: the other six of Ev2C1 to Ev2C7 are saved,
					// then the opened tab is filled, so edits made on those tabs are stored before
					// the fill runs. The opened tab is filled, not saved.
					Ev2C1ObjectsSave();
					Ev2C3ObjectsSave();
					Ev2C4ObjectsSave();
					Ev2C5ObjectsSave();
					Ev2C6ObjectsSave();
					Ev2C7ObjectsSave();
					Ev2C2ObjectsFill();
					break;

				// création des impacts
				case 2:
					Ev2C1ObjectsSave();
					Ev2C2ObjectsSave();
					Ev2C4ObjectsSave();
					Ev2C5ObjectsSave();
					Ev2C6ObjectsSave();
					Ev2C7ObjectsSave();
					Ev2C3ObjectsFill();
					break;

				// création des besoins de sécurité
				case 3:
					Ev2C1ObjectsSave();
					Ev2C2ObjectsSave();
					Ev2C3ObjectsSave();
					Ev2C5ObjectsSave();
					Ev2C6ObjectsSave();
					Ev2C7ObjectsSave();
					Ev2C4ObjectsFill();
					break;

				// création des menaces
				case 4:
					Ev2C1ObjectsSave();
					Ev2C2ObjectsSave();
					Ev2C3ObjectsSave();
					Ev2C4ObjectsSave();
					Ev2C6ObjectsSave();
					Ev2C7ObjectsSave();
					Ev2C5ObjectsFill();
					break;

				// création des attaques
				case 5:
					Ev2C1ObjectsSave();
					Ev2C2ObjectsSave();
					Ev2C3ObjectsSave();
					Ev2C4ObjectsSave();
					Ev2C5ObjectsSave();
					Ev2C7ObjectsSave();
					Ev2C6ObjectsFill();
					break;

				// création des mesures de sécurité
				case 6:
					Ev2C1ObjectsSave();
					Ev2C2ObjectsSave();
					Ev2C3ObjectsSave();
					Ev2C4ObjectsSave();
					Ev2C5ObjectsSave();
					Ev2C6ObjectsSave();
					Ev2C7ObjectsFill();
					break;

				// analyse d'évolution
				case 7:
					// Entering the comparison tab saves nothing; the compare button calls
					// SaveEbiosv2 itself before reading both versions from the file.
					Ev2C8ObjectsFill();
					break;
			}
		}
	}
}
