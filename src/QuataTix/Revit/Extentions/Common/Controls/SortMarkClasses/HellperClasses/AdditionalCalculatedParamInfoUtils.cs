/*
 * Builds placeholder parameter entries, each tagged with a fixed GUID string and a translated
 * caption (with an English fallback), and recognises those entries again by comparing a uid string
 * against the same GUIDs. The factories and the extension checks rely on the three shared fields.
 */
using QuataTix.BimCore.Enums;
using QuataTix.BimCore.Models.Parameters;
using QuataTix.ElementExtentions;
using QuataTix.Revit.Extentions.Utilities;
using Autodesk.Revit.DB;
using ParameterInfo = QuataTix.ElementExtentions.ParameterInfo;

namespace QuataTix.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
	public static class AdditionalCalculatedParamInfoUtils
	{
		/// <summary>
		/// Each GUID ties one placeholder entry to its uid check below.
		/// </summary>
		public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
		public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
		public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

		public static ParamInfo ConstructByConfigurationParamInfo()
		{
			return new ParamInfo(ByConfigParamGuid,
				TranslationUtilities.GetText("globalCaptionParameterByConfiguration",
					"<Select Predefined Configuration with Parameter>"));
		}
		public static ParamInfo ConstructCreateSharedParamParamInfo()
		{
			return new ParamInfo(CreateSharedParamGuid,
				TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
					"<Create New Shared Parameter>"));
		}
		/// <summary>
		/// Describes the same create-shared-parameter entry as ParamInfo above, but as a virtual
		/// ParameterInfo with StorageType.None, so both models carry the same Uid.
		/// </summary>
		public static ParameterInfo ConstructCreateSharedParamParameterInfo()
		{
			return new ParameterInfo(TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem",
				"<Create New Shared Parameter>"), StorageType.None)
				{ Virtual = true, Uid = CreateSharedParamGuid };
		}
		/// <summary>
		/// Read-only integer entry with project source, built through an initializer instead of the
		/// two-argument constructor.
		/// </summary>
		public static ParamInfo ConstructSortMarkNumberParameterData()
		{
			return new ParamInfo()
			{
				Uid = CalculatedSortMarkParamGuid,
				Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber",
					"Sort Mark Number"),
				Source = ParameterSource.Project,
				ParamStorageType = StorageType.Integer,
				IsReadOnly = true
			};
		}

		/// <summary>
		/// The == operator compares strings ordinally and case-sensitively, so a lowercase form of
		/// the GUID returns false, and a null uid also returns false.
		/// </summary>
		public static bool IsByConfigParam(this string uid)
		{
			return uid == ByConfigParamGuid;
		}
		public static bool IsCreateSharedParamGuid(this string uid)
		{
			return uid == CreateSharedParamGuid;
		}
		public static bool IsCalculatedSortMarkParamGuid(this string uid)
		{
			return uid == CalculatedSortMarkParamGuid;
		}
	}
}
