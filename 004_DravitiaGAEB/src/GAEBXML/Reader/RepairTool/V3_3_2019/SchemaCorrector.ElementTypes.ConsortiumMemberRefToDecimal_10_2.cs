/*
 * Repairs parsed GAEB XML in place so it fits the schema's element types: each method takes one
 * element, corrects what it can and deletes what it cannot. Attribute and child names are matched
 * ignoring case, rewritten to the exact spelling and passed on to the check method for their type,
 * so a call on one element repairs its whole subtree. Methods for enumerated values restore the
 * exact spelling of a known value or remove the element. Other methods remove an element that
 * holds child elements, rewrite a date into year-month-day order or normalise decimal separators.
 * Attributes and children that match no known name are left as they are.
 */
using System.Linq;

namespace Dravitia.GAEB.GAEBXML.Reader.RepairTool.V3_3_2019
{
	public partial class SchemaCorrector
	{
		/// <summary>
		/// Repairs only the IDRef attribute; child elements are never visited, so any content under
		/// this element stays unchanged.
		/// </summary>
		private void CheckElementType_tgConsortiumMemberRef(
			System.Xml.Linq.XElement element)
		{
			// The attributes are copied into a list first because the loop body may remove an
			// attribute and add a new one to the same element, which would disturb a live
			// enumeration.
			foreach (var attributeTgConsortiumMemberRef in element.Attributes().ToList())
			{
				if (attributeTgConsortiumMemberRef.Name.LocalName.Equals(
					"IDRef", System.StringComparison.OrdinalIgnoreCase))
				{
					// The value check runs before the rename because the rename copies the value
					// into a new attribute and removes this one, so a check made afterwards would
					// act on an attribute that is already detached.
					this.CheckAttributeType_xs_IDREF(
						attributeTgConsortiumMemberRef);
					if (attributeTgConsortiumMemberRef.Name.LocalName != "IDRef")
					{
						// An attribute's name cannot be changed, so the value is written under the
						// exact name on the parent and the wrongly cased attribute is removed; if
						// idref="b" and IDRef="a" both exist, SetAttributeValue overwrites IDRef
						// with "b", so the wrongly cased value wins whatever the order.
						attributeTgConsortiumMemberRef.Parent.SetAttributeValue(
							attributeTgConsortiumMemberRef.Name.Namespace +
							"IDRef", attributeTgConsortiumMemberRef.Value);
						attributeTgConsortiumMemberRef.Remove();
					}
					continue;
				}
			}
		}

		/// <summary>
		/// Visits only the Percent and Number children; attributes and unknown children are left
		/// alone.
		/// </summary>
		private void CheckElementType_tgContrValCode(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"Percent", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Percent")
					{
						// Renaming keeps the child's namespace and changes only the local name,
						// and it happens before the type check so the check sees the exact name.
						element1.Name =
							element1.Name.Namespace + "Percent";
					}
					this.CheckElementType_tgDecimal_9_6(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Number", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Number")
					{
						element1.Name =
							element1.Name.Namespace + "Number";
					}
					this.CheckElementType_InlineSimpleType_95c0253f_3d4a_4802_b72b_cb928d379fe2(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Accepts three values compared with case ignored but spaces kept, so "supplbid" becomes
		/// "SupplBid" while " SupplBid" with a leading space matches nothing and is removed.
		/// </summary>
		private void CheckElementType_tgCOPhase(
			System.Xml.Linq.XElement element)
		{
			if (element.Value.Equals("CallChangOrder",
				System.StringComparison.OrdinalIgnoreCase))
			{
				// The value is assigned only when casing differs, so an element that is already
				// correct keeps its nodes untouched.
				if (element.Value != "CallChangOrder")
					element.Value = "CallChangOrder";
			}
			else if (element.Value.Equals("SupplAgree",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "SupplAgree")
					element.Value = "SupplAgree";
			}
			else if (element.Value.Equals("SupplBid",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "SupplBid")
					element.Value = "SupplBid";
			}
			else
			{
				// Removing detaches the element from its parent; callers loop over a copied list
				// of children, so their loop still runs to its end.
				element.Remove();
			}
		}

		/// <summary>
		/// Attributes are repaired first, then children; both loops work on copied lists because
		/// either may rename or remove nodes.
		/// </summary>
		private void CheckElementType_tgCostApproach(
			System.Xml.Linq.XElement element)
		{
			// Only the Key attribute is handled, with the same check-then-rename order used for
			// IDRef.
			foreach (var attributeTgCostApproach in element.Attributes().ToList())
			{
				if (attributeTgCostApproach.Name.LocalName.Equals(
					"Key", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_tgNormalizedString(
						attributeTgCostApproach);
					if (attributeTgCostApproach.Name.LocalName != "Key")
					{
						attributeTgCostApproach.Parent.SetAttributeValue(
							attributeTgCostApproach.Name.Namespace +
							"Key", attributeTgCostApproach.Value);
						attributeTgCostApproach.Remove();
					}
					continue;
				}
			}

			// Three of the four known children share CheckElementType_tgDecimal_13_3, and the unit
			// child uses CheckElementType_tgNormalizedString4.
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"CostApproachQty", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CostApproachQty")
					{
						element1.Name =
							element1.Name.Namespace + "CostApproachQty";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CostApproachQU", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CostApproachQU")
					{
						element1.Name =
							element1.Name.Namespace + "CostApproachQU";
					}
					this.CheckElementType_tgNormalizedString4(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Performance", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Performance")
					{
						element1.Name =
							element1.Name.Namespace + "Performance";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Value", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Value")
					{
						element1.Name =
							element1.Name.Namespace + "Value";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Keeps one of eight status values, restoring their exact casing, for example "WITHDRAWN"
		/// becomes "Withdrawn"; anything else, including empty text, removes the element.
		/// </summary>
		private void CheckElementType_tgCOStatus(
			System.Xml.Linq.XElement element)
		{
			if (element.Value.Equals("Approved",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "Approved")
					element.Value = "Approved";
			}
			else if (element.Value.Equals("Filed",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "Filed")
					element.Value = "Filed";
			}
			else if (element.Value.Equals("FormAckn",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "FormAckn")
					element.Value = "FormAckn";
			}
			else if (element.Value.Equals("ObjToRecj",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "ObjToRecj")
					element.Value = "ObjToRecj";
			}
			else if (element.Value.Equals("Offered",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "Offered")
					element.Value = "Offered";
			}
			else if (element.Value.Equals("Recog",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "Recog")
					element.Value = "Recog";
			}
			else if (element.Value.Equals("Rejected",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "Rejected")
					element.Value = "Rejected";
			}
			else if (element.Value.Equals("Withdrawn",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "Withdrawn")
					element.Value = "Withdrawn";
			}
			else
			{
				// No fallback value is written, so a status the method cannot recognise disappears
				// from the document instead of failing validation.
				element.Remove();
			}
		}

		/// <summary>
		/// Repairs three attributes and up to eighteen kinds of children, each name matched
		/// ignoring case and sent to its own type check.
		/// </summary>
		private void CheckElementType_tgCostElement(
			System.Xml.Linq.XElement element)
		{
			// Each attribute is matched against ID, ElePart and GUID in turn; the continue in a
			// matched branch skips the remaining comparisons.
			foreach (var attributeTgCostElement in element.Attributes().ToList())
			{
				if (attributeTgCostElement.Name.LocalName.Equals(
					"ID", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_xs_ID(
						attributeTgCostElement);
					if (attributeTgCostElement.Name.LocalName != "ID")
					{
						attributeTgCostElement.Parent.SetAttributeValue(
							attributeTgCostElement.Name.Namespace +
							"ID", attributeTgCostElement.Value);
						attributeTgCostElement.Remove();
					}
					continue;
				}
				if (attributeTgCostElement.Name.LocalName.Equals(
					"ElePart", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_tgNormalizedString(
						attributeTgCostElement);
					if (attributeTgCostElement.Name.LocalName != "ElePart")
					{
						attributeTgCostElement.Parent.SetAttributeValue(
							attributeTgCostElement.Name.Namespace +
							"ElePart", attributeTgCostElement.Value);
						attributeTgCostElement.Remove();
					}
					continue;
				}
				if (attributeTgCostElement.Name.LocalName.Equals(
					"GUID", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_tgGUID(
						attributeTgCostElement);
					if (attributeTgCostElement.Name.LocalName != "GUID")
					{
						attributeTgCostElement.Parent.SetAttributeValue(
							attributeTgCostElement.Name.Namespace +
							"GUID", attributeTgCostElement.Value);
						attributeTgCostElement.Remove();
					}
					continue;
				}
			}

			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"EleNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "EleNo")
					{
						element1.Name =
							element1.Name.Namespace + "EleNo";
					}
					this.CheckElementType_tgNormalizedString(
						element1);
					continue;
				}
				// Descr and Description are separate branches because Equals compares the whole
				// local name, so "description" reaches CheckElementType_tgDescription and "DESCR"
				// reaches CheckElementType_tgMLText.
				if (element1.Name.LocalName.Equals(
					"Descr", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Descr")
					{
						element1.Name =
							element1.Name.Namespace + "Descr";
					}
					this.CheckElementType_tgMLText(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CatID", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CatID")
					{
						element1.Name =
							element1.Name.Namespace + "CatID";
					}
					this.CheckElementType_tgNormalizedString(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CtlgAssign", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgAssign")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgAssign";
					}
					this.CheckElementType_tgCtlgAssign(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Description", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Description")
					{
						element1.Name =
							element1.Name.Namespace + "Description";
					}
					this.CheckElementType_tgDescription(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Remark", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Remark")
					{
						element1.Name =
							element1.Name.Namespace + "Remark";
					}
					this.CheckElementType_tgMLText(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Property", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Property")
					{
						element1.Name =
							element1.Name.Namespace + "Property";
					}
					this.CheckElementType_tgProperty(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"BillElement", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "BillElement")
					{
						element1.Name =
							element1.Name.Namespace + "BillElement";
					}
					// BillElement is checked with CheckElementType_tgYes, unlike the numeric and
					// text children around it.
					this.CheckElementType_tgYes(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Qty", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Qty")
					{
						element1.Name =
							element1.Name.Namespace + "Qty";
					}
					this.CheckElementType_tgDecimal_11_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"QU", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "QU")
					{
						element1.Name =
							element1.Name.Namespace + "QU";
					}
					this.CheckElementType_tgNormalizedString4(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"UP", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "UP")
					{
						element1.Name =
							element1.Name.Namespace + "UP";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Markup", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Markup")
					{
						element1.Name =
							element1.Name.Namespace + "Markup";
					}
					this.CheckElementType_tgDecimal_9_6(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"IT", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "IT")
					{
						element1.Name =
							element1.Name.Namespace + "IT";
					}
					this.CheckElementType_tgDecimal_13_2(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"UPFrom", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "UPFrom")
					{
						element1.Name =
							element1.Name.Namespace + "UPFrom";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"UPAvg", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "UPAvg")
					{
						element1.Name =
							element1.Name.Namespace + "UPAvg";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"UPTo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "UPTo")
					{
						element1.Name =
							element1.Name.Namespace + "UPTo";
					}
					this.CheckElementType_tgDecimal_13_3(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"RefGroup", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "RefGroup")
					{
						element1.Name =
							element1.Name.Namespace + "RefGroup";
					}
					this.CheckElementType_tgRefGroup(
						element1);
					continue;
				}
				// A nested CostElement is handled by calling this method again, so nesting of any
				// depth in the input is repaired level by level through recursion.
				if (element1.Name.LocalName.Equals(
					"CostElement", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CostElement")
					{
						element1.Name =
							element1.Name.Namespace + "CostElement";
					}
					this.CheckElementType_tgCostElement(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Repairs the IDRef and Type attributes and the Portion child of a cost element reference.
		/// </summary>
		private void CheckElementType_tgCostElementRef(
			System.Xml.Linq.XElement element)
		{
			foreach (var attributeTgCostElementRef in element.Attributes().ToList())
			{
				if (attributeTgCostElementRef.Name.LocalName.Equals(
					"IDRef", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_xs_IDREF(
						attributeTgCostElementRef);
					if (attributeTgCostElementRef.Name.LocalName != "IDRef")
					{
						attributeTgCostElementRef.Parent.SetAttributeValue(
							attributeTgCostElementRef.Name.Namespace +
							"IDRef", attributeTgCostElementRef.Value);
						attributeTgCostElementRef.Remove();
					}
					continue;
				}
				if (attributeTgCostElementRef.Name.LocalName.Equals(
					"Type", System.StringComparison.OrdinalIgnoreCase))
				{
					// The Type attribute is checked by a method generated for an inline simple
					// type and then renamed to the exact spelling like the other attributes.
					this.CheckAttributeType_InlineSimpleType_2d8e5a95_96a4_4f81_b0b0_30c6a4c21a47(
						attributeTgCostElementRef);
					if (attributeTgCostElementRef.Name.LocalName != "Type")
					{
						attributeTgCostElementRef.Parent.SetAttributeValue(
							attributeTgCostElementRef.Name.Namespace +
							"Type", attributeTgCostElementRef.Value);
						attributeTgCostElementRef.Remove();
					}
					continue;
				}
			}

			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"Portion", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Portion")
					{
						element1.Name =
							element1.Name.Namespace + "Portion";
					}
					this.CheckElementType_tgDecimal_9_6(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Handles the Key attribute and three children; CostDescription goes through
		/// CheckElementType_tgpMLText rather than CheckElementType_tgMLText.
		/// </summary>
		private void CheckElementType_tgCostType(
			System.Xml.Linq.XElement element)
		{
			foreach (var attributeTgCostType in element.Attributes().ToList())
			{
				if (attributeTgCostType.Name.LocalName.Equals(
					"Key", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_tgNormalizedString(
						attributeTgCostType);
					if (attributeTgCostType.Name.LocalName != "Key")
					{
						attributeTgCostType.Parent.SetAttributeValue(
							attributeTgCostType.Name.Namespace +
							"Key", attributeTgCostType.Value);
						attributeTgCostType.Remove();
					}
					continue;
				}
			}

			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"CostDescription", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CostDescription")
					{
						element1.Name =
							element1.Name.Namespace + "CostDescription";
					}
					this.CheckElementType_tgpMLText(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CostTypeUnit", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CostTypeUnit")
					{
						element1.Name =
							element1.Name.Namespace + "CostTypeUnit";
					}
					this.CheckElementType_tgNormalizedString4(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Markup", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Markup")
					{
						element1.Name =
							element1.Name.Namespace + "Markup";
					}
					this.CheckElementType_tgDecimal_9_6(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Sends CPVNo and CPVText through string checks of different sizes and leaves everything
		/// else alone.
		/// </summary>
		private void CheckElementType_tgCPVCode(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"CPVNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CPVNo")
					{
						element1.Name =
							element1.Name.Namespace + "CPVNo";
					}
					this.CheckElementType_tgNormalizedString12(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CPVText", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CPVText")
					{
						element1.Name =
							element1.Name.Namespace + "CPVText";
					}
					this.CheckElementType_tgNormalizedString100(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Each catalogue child gets its own method: ID, type and name have dedicated checks, and
		/// the assign type uses a generated inline simple type check.
		/// </summary>
		private void CheckElementType_tgCtlg(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"CtlgID", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgID")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgID";
					}
					this.CheckElementType_tgCtlgID(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CtlgType", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgType")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgType";
					}
					this.CheckElementType_tgCtlgType(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CtlgName", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgName")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgName";
					}
					this.CheckElementType_tgCtlgName(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CtlgAssignType", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgAssignType")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgAssignType";
					}
					this.CheckElementType_InlineSimpleType_d125bfe3_35c9_45e0_b7cc_731ba511a3b3(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Here CtlgID goes through CheckElementType_tgNormalizedString100, not
		/// CheckElementType_tgCtlgID as under CheckElementType_tgCtlg, so the same child name is
		/// checked differently depending on its parent.
		/// </summary>
		private void CheckElementType_tgCtlgAssign(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"CtlgID", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgID")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgID";
					}
					this.CheckElementType_tgNormalizedString100(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CtlgCode", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CtlgCode")
					{
						element1.Name =
							element1.Name.Namespace + "CtlgCode";
					}
					this.CheckElementType_tgNormalizedString100(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Quantity", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Quantity")
					{
						element1.Name =
							element1.Name.Namespace + "Quantity";
					}
					this.CheckElementType_tgCtlgAssignQuantity(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Only the Type attribute is repaired; the element's text and children are not examined.
		/// </summary>
		private void CheckElementType_tgCtlgAssignQuantity(
			System.Xml.Linq.XElement element)
		{
			foreach (var attributeTgCtlgAssignQuantity in element.Attributes().ToList())
			{
				if (attributeTgCtlgAssignQuantity.Name.LocalName.Equals(
					"Type", System.StringComparison.OrdinalIgnoreCase))
				{
					this.CheckAttributeType_InlineSimpleType_513790d1_9b66_4b34_bb77_09f0c0e5aeba(
						attributeTgCtlgAssignQuantity);
					if (attributeTgCtlgAssignQuantity.Name.LocalName != "Type")
					{
						attributeTgCtlgAssignQuantity.Parent.SetAttributeValue(
							attributeTgCtlgAssignQuantity.Name.Namespace +
							"Type", attributeTgCtlgAssignQuantity.Value);
						attributeTgCtlgAssignQuantity.Remove();
					}
					continue;
				}
			}
		}

		/// <summary>
		/// An ID must be text only: any child element removes the whole element, while plain or
		/// empty text stays as it is.
		/// </summary>
		private void CheckElementType_tgCtlgID(
			System.Xml.Linq.XElement element)
		{
			if (element.HasElements)
			{
				element.Remove();
				return;
			}
		}

		/// <summary>
		/// The same rule as for CheckElementType_tgCtlgID: child elements cause removal, and text
		/// is not checked further.
		/// </summary>
		private void CheckElementType_tgCtlgName(
			System.Xml.Linq.XElement element)
		{
			if (element.HasElements)
			{
				element.Remove();
				return;
			}
		}

		/// <summary>
		/// Nine catalogue type strings are accepted, matched ignoring case but with spaces and
		/// hyphens compared exactly, so an extra space in a value leads to removal.
		/// </summary>
		private void CheckElementType_tgCtlgType(
			System.Xml.Linq.XElement element)
		{
			if (element.Value.Equals("cost group DIN 276 2018-12",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "cost group DIN 276 2018-12")
					element.Value = "cost group DIN 276 2018-12";
			}
			else if (element.Value.Equals("cost group DIN 276-06",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "cost group DIN 276-06")
					element.Value = "cost group DIN 276-06";
			}
			else if (element.Value.Equals("cost group DIN 276-1 2008-12",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "cost group DIN 276-1 2008-12")
					element.Value = "cost group DIN 276-1 2008-12";
			}
			else if (element.Value.Equals("cost group DIN 276-81",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "cost group DIN 276-81")
					element.Value = "cost group DIN 276-81";
			}
			else if (element.Value.Equals("cost group DIN 276-93",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "cost group DIN 276-93")
					element.Value = "cost group DIN 276-93";
			}
			else if (element.Value.Equals("cost unit",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "cost unit")
					element.Value = "cost unit";
			}
			else if (element.Value.Equals("locality",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "locality")
					element.Value = "locality";
			}
			else if (element.Value.Equals("miscellaneous",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "miscellaneous")
					element.Value = "miscellaneous";
			}
			else if (element.Value.Equals("work category",
				System.StringComparison.OrdinalIgnoreCase))
			{
				if (element.Value != "work category")
					element.Value = "work category";
			}
			else
			{
				// Any other catalogue type, including empty text, removes the element.
				element.Remove();
			}
		}

		/// <summary>
		/// Dispatches twelve kinds of children to their checks; the numbering children use string
		/// checks of different sizes (60, 20, 8), and the other children have dedicated type
		/// methods.
		/// </summary>
		private void CheckElementType_tgCTR(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"CntryType", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CntryType")
					{
						element1.Name =
							element1.Name.Namespace + "CntryType";
					}
					this.CheckElementType_tgCntryType(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"CntryName", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "CntryName")
					{
						element1.Name =
							element1.Name.Namespace + "CntryName";
					}
					this.CheckElementType_tgCntryName(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Address", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Address")
					{
						element1.Name =
							element1.Name.Namespace + "Address";
					}
					this.CheckElementType_tgAddress(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"DPNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "DPNo")
					{
						element1.Name =
							element1.Name.Namespace + "DPNo";
					}
					this.CheckElementType_tgNormalizedString60(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"AwardNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "AwardNo")
					{
						element1.Name =
							element1.Name.Namespace + "AwardNo";
					}
					this.CheckElementType_tgNormalizedString60(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"AcctsPayNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "AcctsPayNo")
					{
						element1.Name =
							element1.Name.Namespace + "AcctsPayNo";
					}
					this.CheckElementType_tgNormalizedString20(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"BidderNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "BidderNo")
					{
						element1.Name =
							element1.Name.Namespace + "BidderNo";
					}
					this.CheckElementType_tgNormalizedString8(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"SectorType", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "SectorType")
					{
						element1.Name =
							element1.Name.Namespace + "SectorType";
					}
					this.CheckElementType_tgSectorType(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"PrefBidType", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "PrefBidType")
					{
						element1.Name =
							element1.Name.Namespace + "PrefBidType";
					}
					this.CheckElementType_tgPrefBidType(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"SCType", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "SCType")
					{
						element1.Name =
							element1.Name.Namespace + "SCType";
					}
					this.CheckElementType_tgSCType(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"InsAs", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "InsAs")
					{
						element1.Name =
							element1.Name.Namespace + "InsAs";
					}
					this.CheckElementType_tgInsAs(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"AddText", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "AddText")
					{
						element1.Name =
							element1.Name.Namespace + "AddText";
					}
					this.CheckElementType_tgAddText(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Removes the element when it has child elements; text content is not checked.
		/// </summary>
		private void CheckElementType_tgCur(
			System.Xml.Linq.XElement element)
		{
			if (element.HasElements)
			{
				element.Remove();
				return;
			}
		}

		/// <summary>
		/// Same rule as CheckElementType_tgCur: child elements lead to removal and any text is
		/// kept.
		/// </summary>
		private void CheckElementType_tgCurLbl(
			System.Xml.Linq.XElement element)
		{
			if (element.HasElements)
			{
				element.Remove();
				return;
			}
		}

		/// <summary>
		/// Repairs IDNo and Address only; Address shares CheckElementType_tgAddress with
		/// CheckElementType_tgCTR.
		/// </summary>
		private void CheckElementType_tgCustomerInfo(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"IDNo", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "IDNo")
					{
						element1.Name =
							element1.Name.Namespace + "IDNo";
					}
					this.CheckElementType_tgNormalizedString20(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"Address", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Address")
					{
						element1.Name =
							element1.Name.Namespace + "Address";
					}
					this.CheckElementType_tgAddress(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Rewrites a day-month-year date into year-month-day order; any other value is kept if
		/// XmlConvert can parse it and removed if not.
		/// </summary>
		private void CheckElementType_tgDate(
			System.Xml.Linq.XElement element)
		{
			var corrected =
				element.Value;
			// Despite its name this pattern selects the values that can be repaired: two digits,
			// any single non-digit, two digits, any single non-digit, four digits, with nothing
			// around them.
			var invalidPattern =
				"^([\\d]{2}[^\\d][\\d]{2}[^\\d][\\d]{4})$";
			if (System.Text.RegularExpressions.Regex.IsMatch(
				corrected, invalidPattern))
			{
				// Characters 6 to 9 hold the year, 3 to 4 the month and 0 to 1 the day, so
				// "dd.mm.yyyy" becomes "yyyy-mm-dd"; the early return means the rewritten text
				// does not go through the parse below.
				element.Value =
					corrected.Substring(6, 4) + "-" +
					corrected.Substring(3, 2) + "-" +
					corrected.Substring(0, 2);
				return;
			}

			// The parsed value is discarded; the call serves only as a format test, so a value
			// that parses keeps its original text exactly.
			try
			{
				System.Xml.XmlConvert.ToDateTime(corrected,
					System.Xml.XmlDateTimeSerializationMode.RoundtripKind);
			}
			catch (System.FormatException)
			{
				// Only FormatException is caught; a value that does not parse leads to removal,
				// not to a default date.
				element.Remove();
			}
		}

		/// <summary>
		/// Dates are repaired through CheckElementType_tgDate and the added text through
		/// CheckElementType_tgAddText; a removed Date simply drops out of the copied list's parent.
		/// </summary>
		private void CheckElementType_tgDateOfInformation(
			System.Xml.Linq.XElement element)
		{
			foreach (var element1 in element.Elements().ToList())
			{
				if (element1.Name.LocalName.Equals(
					"Date", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "Date")
					{
						element1.Name =
							element1.Name.Namespace + "Date";
					}
					this.CheckElementType_tgDate(
						element1);
					continue;
				}
				if (element1.Name.LocalName.Equals(
					"AddText", System.StringComparison.OrdinalIgnoreCase))
				{
					if (element1.Name.LocalName != "AddText")
					{
						element1.Name =
							element1.Name.Namespace + "AddText";
					}
					this.CheckElementType_tgAddText(
						element1);
					continue;
				}
			}
		}

		/// <summary>
		/// Normalises a decimal in four stages: reject non-text content, collapse repeated
		/// separators, rewrite the two recognised separator layouts into dot-decimal form, then
		/// remove whatever is blank or not numeric.
		/// </summary>
		private void CheckElementType_tgDecimal(
			System.Xml.Linq.XElement element)
		{
			var correctedQuantity =
				element.Value?.Trim();
			// Any node that is not text, such as a child element or a comment, removes the whole
			// element; CDATA passes because XCData derives from XText.
			if (element.Nodes().Any(node =>
				!(node is System.Xml.Linq.XText))) {
				element.Remove();
				return;
			}
			// Runs of dots and of commas collapse to one, so "1..5" becomes "1.5"; the collapsed
			// text is written back only when pattern A or B matches.
			correctedQuantity =
				System.Text.RegularExpressions.Regex.Replace(
				correctedQuantity,
				"\\.+", ".");
			correctedQuantity =
				System.Text.RegularExpressions.Regex.Replace(
				correctedQuantity,
				",+", ",");

			// Pattern A is a single dot preceded only by digits and commas, so the commas are
			// taken as group marks and dropped: "1,234.5" becomes "1234.5".
			var correctPatternA =
				"^(-?\\s*[0-9,]+[.]\\d*)$";
			// Pattern B is the mirror case, a single comma with dots only before it. The dots are
			// dropped and the comma becomes the dot separator, so "1.234,5" becomes "1234.5".
			var correctPatternB =
				"^(-?\\s*[0-9.]+[,]\\d*)$";
			// This last filter accepts any mix of digits, dots and commas with an optional minus
			// and surrounding spaces, so "1.234.567" matches neither A nor B and is kept
			// unchanged.
			var isNumericPattern = @"^(\s*-?\s*[0-9.,]+\s*)$";

			// A is tried before B, so a value with only a dot, like "1.5", is kept as dot-decimal,
			// and one with only a comma, like "1,5", fails A and becomes "1.5" through B.
			if (System.Text.RegularExpressions.Regex.IsMatch(
				correctedQuantity, correctPatternA))
			{
				// Only commas are removed; a space after the minus stays, so "- 1,234.5" is
				// written as "- 1234.5".
				element.Value =
					correctedQuantity.Replace(",", string.Empty);
				return;
			}

			if (System.Text.RegularExpressions.Regex.IsMatch(
				correctedQuantity, correctPatternB))
			{
				element.Value =
					correctedQuantity.Replace(".", string.Empty).Replace(",", ".");
				return;
			}

			// Empty or whitespace-only text removes the element instead of leaving an empty
			// number.
			if (string.IsNullOrWhiteSpace(correctedQuantity))
			{
				element.Remove();
				return;
			}

			// Text with letters or other symbols, such as "12 kg", is removed; when this test
			// passes, the element keeps its original untrimmed text.
			if (!System.Text.RegularExpressions.Regex.IsMatch(
				correctedQuantity, isNumericPattern))
			{
				element.Remove();
			}
		}

		/// <summary>
		/// The body repeats CheckElementType_tgDecimal step for step, so both methods give the same
		/// result for every input.
		/// </summary>
		private void CheckElementType_tgDecimal_10_2(
			System.Xml.Linq.XElement element)
		{
			var correctedQuantity =
				element.Value?.Trim();
			// As in CheckElementType_tgDecimal, mixed content such as an element with a child
			// element removes the value before any text is examined.
			if (element.Nodes().Any(node =>
				!(node is System.Xml.Linq.XText))) {
				element.Remove();
				return;
			}
			// After collapsing, "1,,,000" becomes "1,000", which fails A for lack of a dot and
			// matches B, so it is written as "1.000".
			correctedQuantity =
				System.Text.RegularExpressions.Regex.Replace(
				correctedQuantity,
				"\\.+", ".");
			correctedQuantity =
				System.Text.RegularExpressions.Regex.Replace(
				correctedQuantity,
				",+", ",");

			// "12,50" has no dot, so it fails A; "0.75" matches A with nothing to remove and is
			// written back as it is.
			var correctPatternA =
				"^(-?\\s*[0-9,]+[.]\\d*)$";
			// A value such as ".5" has no digit before the separator, so it fails both patterns
			// and is kept only because it passes the numeric test.
			var correctPatternB =
				"^(-?\\s*[0-9.]+[,]\\d*)$";
			var isNumericPattern = @"^(\s*-?\s*[0-9.,]+\s*)$";

			if (System.Text.RegularExpressions.Regex.IsMatch(
				correctedQuantity, correctPatternA))
			{
				element.Value =
					correctedQuantity.Replace(",", string.Empty);
				return;
			}

			if (System.Text.RegularExpressions.Regex.IsMatch(
				correctedQuantity, correctPatternB))
			{
				element.Value =
					correctedQuantity.Replace(".", string.Empty).Replace(",", ".");
				return;
			}

			// A value that is only a minus sign, "-", is not blank but also fails the numeric test
			// below, because that test needs at least one digit, dot or comma.
			if (string.IsNullOrWhiteSpace(correctedQuantity))
			{
				element.Remove();
				return;
			}

			// "1,234,567" matches neither A nor B, since B allows only one comma, but it passes
			// this test and is kept with its commas.
			if (!System.Text.RegularExpressions.Regex.IsMatch(
				correctedQuantity, isNumericPattern))
			{
				element.Remove();
			}
		}
	}
}
