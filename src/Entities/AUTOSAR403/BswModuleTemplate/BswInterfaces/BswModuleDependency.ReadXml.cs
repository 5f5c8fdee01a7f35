/*
 * Reads a BswModuleDependency back from XML into an existing object, updating it in place rather
 * than building a new one. After the base class has read the inherited content, the optional child
 * elements are checked in a fixed order: TARGET-MODULE-ID, REQUIRED-ENTRYS, EXPECTED-CALLBACKS,
 * SERVICE-ITEMS and VARIATION-POINT. The target id and the two plain lists are reset and rebuilt
 * from scratch. Service items are matched by short name against those already present, so items
 * that survive keep their object identity. Each section leaves the shared reader ready for the
 * next check, so the order of the checks has to follow the element order of the XML.
 */
namespace torneTec.SystemDesk.Entities.AUTOSAR403.BswModuleTemplate.BswInterfaces
{
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.AttributeExtensions;
	using torneTec.SystemDesk.Entities.EntityFoundation.EntityDescriptors;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using Telerik.OpenAccess;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Xml;
	using torneTec.SystemDesk.Entities.AUTOSAR403.GenericStructure.GeneralTemplateClasses;


    [ContextID(101, 1000, 104), Persistent()]
    public partial class BswModuleDependency : AUTOSAR403.GenericStructure.GeneralTemplateClasses.Identifiable, IBswModuleDependency
    {

		
		/// <summary>
		/// The caller has already parsed this element's header into header. Each IsStartElement
		/// test looks only at the current node, so an element that appears out of the order used
		/// below is not read here. Its property then keeps the reset value it was given before the
		/// test.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader reader, IdentifiableHeader header)
		{
			// Inherited content precedes this class's own elements in the XML, so it must be
			// consumed before any of the checks below can match.
			base.ReadFromXml(reader, header);
			// Cleared first so that a document without TARGET-MODULE-ID leaves no value behind
			// from an earlier read.
			TargetModuleId.Set(null);
			// The current node's namespace is used for the match, so the tag is found in whatever
			// namespace the document itself uses.
			if (reader.IsStartElement("TARGET-MODULE-ID", reader.NamespaceURI)) 
			{
				// An empty tag that carries attributes still goes to ReadCustomUInt. Only a bare
				// empty tag with no attributes is skipped, and that leaves the id null.
				if ((!reader.IsEmptyElement || reader.HasAttributes)) 
				{
					TargetModuleId.Set(reader.ReadCustomUInt());
				}
				else
				{
					
					// There is nothing to parse, so the reader only moves on past the element.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Unlike service items, required entries are not matched against existing ones. The
			// list is emptied and each child element becomes a new entry, so entries from an
			// earlier read never survive.
			RequiredEntrys.Clear();
			// Holds the object currently being filled; every section below reuses it.
			ARObject child;
			if (reader.IsStartElement("REQUIRED-ENTRYS", reader.NamespaceURI)) 
			{
				// An empty element has no children and no end tag to read past,
				// so it is skipped directly.
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}

				else
				{
					// Steps past the wrapper's start tag. MoveToContent then skips whitespace and
					// comments, so the loop test sees either the first child or the end tag.
					reader.Read();
					reader.MoveToContent();
					// The loop stops on the wrapper's end tag, so a wrapper written with separate
					// start and end tags but no children adds nothing.
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement) 
					{
							// AddNew appends an empty entry, which then reads its own content from
							// the current child element.
							child = (ARObject) RequiredEntrys.AddNew();
							child.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}

					// Runs once more after the loop has stopped on the end tag, so the next
					// section's check starts past this wrapper.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Uses the same clear-and-rebuild scheme as REQUIRED-ENTRYS, so earlier callbacks are
			// dropped even when the element is absent.
			ExpectedCallbacks.Clear();
			if (reader.IsStartElement("EXPECTED-CALLBACKS", reader.NamespaceURI)) 
			{
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}

				else
				{
					reader.Read();
					reader.MoveToContent();
					while (reader.NodeType != System.Xml.XmlNodeType.EndElement) 
					{
							child = (ARObject) ExpectedCallbacks.AddNew();
							child.ReadFromXml(reader);
						XmlReaderHelper.SkipOutToNext(reader);
					}

					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Service items are not cleared. Each entry is looked up by short name and reused when
			// it already exists with the same type, so existing objects are updated rather than
			// replaced.
			if (reader.IsStartElement("SERVICE-ITEMS", reader.NamespaceURI)) 
			{
				if (reader.IsEmptyElement)
				{
					XmlReaderHelper.SkipOutToNext(reader);
				}

				else
				{
					reader.Read();
					reader.MoveToContent();
					IdentifiableHeader ih;
					// Reads the element name and short name of the next child. A null result ends
					// the loop, and that is how the end of the wrapper is detected here.
					ih = XmlReaderHelper.ReadIdentifiableHeader(reader);
					// Position of the next item in XML order. It is compared with a reused item's
					// current position so the collection can follow the document order.
					int index = 0;
					while (ih != null) 
					{
						switch (ih.ElementName)
						{
							case "BSW-MGR-NEEDS":
							{
								int id;
								// id receives the current position of the found item within
								// ServiceItems.
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								// An item with this short name but a different needs type cannot
								// be updated in place. It is deleted, and the null then makes the
								// next step create a fresh BswMgrNeeds.
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.BswMgrNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									// A newly added item is not moved; it keeps the position
									// AddNewBswMgrNeeds gives it.
									child = (ARObject) ServiceItems.AddNewBswMgrNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									// Only a reused item is moved, and only when the collection
									// keeps a custom order. Example: the XML lists A then B, while
									// the collection holds B at 0 and A at 1. A is found with id 1
									// while index is 0, so it is moved to 0. If that move
									// succeeds, B is then found at 1, equal to index, and is left
									// alone.
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								// Incremented for every matched element, whether its item was
								// reused or newly added.
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								// The header already read is passed on, so the child reads only
								// the rest of its content.
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							// Every case from here on repeats the BSW-MGR-NEEDS steps and differs
							// only in the needs type tested and the AddNew method called.
							case "COM-MGR-USER-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.ComMgrUserNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewComMgrUserNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "CRYPTO-SERVICE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.CryptoServiceNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewCryptoServiceNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticCommunicationManagerNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDiagnosticCommunicationManagerNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DIAGNOSTIC-EVENT-MANAGER-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticEventManagerNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDiagnosticEventManagerNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DIAGNOSTIC-EVENT-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticEventNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDiagnosticEventNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DIAGNOSTIC-IO-CONTROL-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticIoControlNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDiagnosticIoControlNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DIAGNOSTIC-ROUTINE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticRoutineNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDiagnosticRoutineNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DIAGNOSTIC-VALUE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DiagnosticValueNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDiagnosticValueNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "DLT-USER-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.DltUserNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewDltUserNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "ECU-STATE-MGR-USER-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.EcuStateMgrUserNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewEcuStateMgrUserNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "FUNCTION-INHIBITION-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.FunctionInhibitionNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewFunctionInhibitionNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "NV-BLOCK-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.NvBlockNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewNvBlockNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "OBD-CONTROL-SERVICE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.ObdControlServiceNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewObdControlServiceNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "OBD-INFO-SERVICE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.ObdInfoServiceNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewObdInfoServiceNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "OBD-MONITOR-SERVICE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.ObdMonitorServiceNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewObdMonitorServiceNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "OBD-PID-SERVICE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.ObdPidServiceNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewObdPidServiceNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "OBD-RATIO-SERVICE-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.ObdRatioServiceNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewObdRatioServiceNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "SUPERVISED-ENTITY-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.SupervisedEntityNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewSupervisedEntityNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}

							case "SYNC-TIME-BASE-MGR-USER-NEEDS":
							{
								int id;
								child = XmlReaderHelper.TryGetByShortName(ServiceItems, ih.ShortName, out id);
								if (child != null && !(child is AUTOSAR403.CommonStructure.ServiceNeeds.SyncTimeBaseMgrUserNeeds))
								{
									child.Delete();
									child = null;
								}
								if (child == null)
								{
									child = (ARObject) ServiceItems.AddNewSyncTimeBaseMgrUserNeeds();
								}
								else if (!ServiceItems.IsDefaultSorting && index != id)
								{
									ServiceItems.TryMove((AUTOSAR403.CommonStructure.ServiceNeeds.ServiceNeeds)child, index);
								}
								index++;
								((Referrable)child).TouchedByXmlRead = true;
								child.ReadFromXml(reader, ih);
								XmlReaderHelper.SkipOutToNext(reader);
								break;
							}
						}
						// Skips whitespace and comments between siblings before the next header is
						// read.
						reader.MoveToContent();
						ih = XmlReaderHelper.ReadIdentifiableHeader(reader);
					}

					// Leaves the SERVICE-ITEMS wrapper once ReadIdentifiableHeader has returned
					// null.
					XmlReaderHelper.SkipOutToNext(reader);
				}
			}

			// Called whether or not SERVICE-ITEMS was present or empty. Every item matched above
			// has had TouchedByXmlRead set before this call.
			XmlReaderHelper.DeleteUntouched(ServiceItems);
			if (reader.IsStartElement("VARIATION-POINT", reader.NamespaceURI)) 
			{
				// An existing variation point is reused and refilled, so its identity is kept. A
				// new one is created only when none is set.
				child = (ARObject) VariationPoint.Value;
				if (child == null)
				{
					child = (ARObject) VariationPoint.SetNew();
				}
				child.ReadFromXml(reader);
				XmlReaderHelper.SkipOutToNext(reader);
				// Returning here means the clearing below runs only when the document has no
				// VARIATION-POINT.
				return;
			}

			// A missing VARIATION-POINT element removes any variation point left from an earlier
			// read.
			if (VariationPoint.Value != null) 
			{
				VariationPoint.Clear();
			}

		}

    }
}
