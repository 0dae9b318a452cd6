/*
 * Tags a Datasmith actor with its instance depth, its instance id and, for a hosted family
 * instance, its host id. It then attaches one metadata object holding the element's parameters
 * followed by its type's parameters. SetActorMetadata creates the metadata and calls
 * AddElementMetadata once per source.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace DatasmithRevitExporter
{
	public class FDatasmithRevitMetadata
	{
		public static void SetActorMetadata(Element in_sourceElement, Element in_sourceInstance, int in_instanceDepth, FDatasmithFacadeActor io_datasmithActor)
		{
			// Add tags
			io_datasmithActor.AddTag(string.Format("Revit.Instance.Depth.{0}", in_instanceDepth));
			// The id tag comes from the instance, while the host tag and the parameters come from
			// the source element.
			io_datasmithActor.AddTag(string.Format("Revit.Instance.Id.{0}", in_sourceInstance.Id.IntegerValue));
			if (in_sourceElement is FamilyInstance && (in_sourceElement as FamilyInstance).Host != null)
			{
				io_datasmithActor.AddTag(string.Format("Revit.Host.Id.{0}", (in_sourceElement as FamilyInstance).Host.Id.IntegerValue));
			}

			// Add metadata
			FDatasmithFacadeMetadata datasmithMetadata = new FDatasmithFacadeMetadata(io_datasmithActor.GetName(), in_sourceInstance.Name);
			// The metadata is attached while still empty and is filled afterwards in place.
			io_datasmithActor.SetMetadata(datasmithMetadata);
			AddElementMetadata(in_sourceElement, datasmithMetadata);
			Element sourceElementType = in_sourceElement.Document.GetElement(in_sourceElement.GetTypeId());
			// Null means no type element was found, so only instance parameters are recorded.
			if(sourceElementType != null)
			{
				AddElementMetadata(sourceElementType, datasmithMetadata);
			}
		}

		public static void AddElementMetadata(Element in_element, FDatasmithFacadeMetadata io_metadata)
		{
			IList<Parameter> Parameters = in_element.GetOrderedParameters();
			if (Parameters != null)
			{
				foreach (Parameter Param in Parameters)
				{
					// Parameters without a value and read-only parameters are skipped.
					if (Param.HasValue && !Param.IsReadOnly)
					{
						string ParamValue = Param.AsValueString();
						// With no formatted string, the raw stored value is used instead; for
						// example, a Double of 3.5 becomes "3.5".
						if (string.IsNullOrEmpty(ParamValue))
						{
							switch (Param.StorageType)
							{
								case StorageType.Integer:
									ParamValue = Param.AsInteger().ToString();
									break;
								case StorageType.Double:
									ParamValue = Param.AsDouble().ToString();
									break;
								case StorageType.String:
									ParamValue = Param.AsString();
									break;
								case StorageType.ElementId:
									ParamValue = Param.AsElementId().ToString();
									break;
							}
						}

						// An empty or null result adds no entry.
						if (!string.IsNullOrEmpty(ParamValue))
						{
							io_metadata.AddString(Param.Definition.Name, ParamValue);
						}
					}
				}
			}
		}
	}
}
