/*
 * Resolves Java class names in the com/batch/android package to managed types for the Android
 * runtime's type manager. RegisterPackages hands the TypeManager a package prefix together with a
 * converter. When the runtime asks for a class in that package, the converter builds a table of
 * mappings on its first call and then reuses it. Lookup finds the managed type name for the Java
 * name in that table and turns it into a Type through reflection.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		/// <summary>
		/// Table of "javaName:managedName" entries, held as plain strings; it stays null until the
		/// first lookup fills it.
		/// </summary>
		static string[] package_com_batch_android_mappings;

		/// <summary>
		/// The prefix array and the converter array are paired by index, so the converter at index
		/// 0 serves the package at index 0; both arrays must keep the same length and order.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/batch/android"},
					new Converter<string, Type>[]{lookup_com_batch_android_package});
		}

		/// <summary>
		/// Returns null in two cases: when TypeManager finds no entry for javaType in mappings, and
		/// when Type.GetType cannot load the managed name that was found. Callers cannot tell these
		/// two cases apart.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		/// <summary>
		/// Converter registered for the package; klass is a slash-separated Java name, and nested
		/// classes are written with '$', as in com/batch/android/Batch$Push.
		/// </summary>
		static Type lookup_com_batch_android_package (string klass)
		{
			// Builds the table only on the first call, so later lookups reuse the same array. The
			// entries are kept in order of their Java names.
			if (package_com_batch_android_mappings == null)
				package_com_batch_android_mappings = new string[] {
					"com/batch/android/Batch:MiveVik.Android.Batch",
					"com/batch/android/Batch$Actions:MiveVik.Android.Batch/Actions",
					"com/batch/android/Batch$Inbox:MiveVik.Android.Batch/Inbox",
					"com/batch/android/Batch$Messaging:MiveVik.Android.Batch/Messaging",
					"com/batch/android/Batch$Messaging$DisplayHint:MiveVik.Android.Batch/Messaging/DisplayHint",
					"com/batch/android/Batch$Push:MiveVik.Android.Batch/Push",
					"com/batch/android/Batch$User:MiveVik.Android.Batch/User",
					"com/batch/android/BatchActionActivity:MiveVik.Android.BatchActionActivity",
					"com/batch/android/BatchActivityLifecycleHelper:MiveVik.Android.BatchActivityLifecycleHelper",
					"com/batch/android/BatchAlertContent:MiveVik.Android.BatchAlertContent",
					"com/batch/android/BatchAlertContent$CTA:MiveVik.Android.BatchAlertContent/CTA",
					"com/batch/android/BatchBannerContent:MiveVik.Android.BatchBannerContent",
					"com/batch/android/BatchBannerContent$Action:MiveVik.Android.BatchBannerContent/Action",
					"com/batch/android/BatchBannerContent$CTA:MiveVik.Android.BatchBannerContent/CTA",
					"com/batch/android/BatchBannerView:MiveVik.Android.BatchBannerView",
					"com/batch/android/BatchEventData:MiveVik.Android.BatchEventData",
					"com/batch/android/BatchInAppMessage:MiveVik.Android.BatchInAppMessage",
					"com/batch/android/BatchInboxFetcher:MiveVik.Android.BatchInboxFetcher",
					"com/batch/android/BatchInboxNotificationContent:MiveVik.Android.BatchInboxNotificationContent",
					"com/batch/android/BatchInterstitialContent:MiveVik.Android.BatchInterstitialContent",
					"com/batch/android/BatchInterstitialContent$CTA:MiveVik.Android.BatchInterstitialContent/CTA",
					"com/batch/android/BatchLandingMessage:MiveVik.Android.BatchLandingMessage",
					"com/batch/android/BatchMessage:MiveVik.Android.BatchMessage",
					"com/batch/android/BatchMessage$Format:MiveVik.Android.BatchMessage/Format",
					"com/batch/android/BatchMessagingException:MiveVik.Android.BatchMessagingException",
					"com/batch/android/BatchNotificationAction:MiveVik.Android.BatchNotificationAction",
					"com/batch/android/BatchNotificationChannelsManager:MiveVik.Android.BatchNotificationChannelsManager",
					"com/batch/android/BatchNotificationChannelsManager$StringResChannelNameProvider:MiveVik.Android.BatchNotificationChannelsManager/StringResChannelNameProvider",
					"com/batch/android/BatchNotificationInterceptor:MiveVik.Android.BatchNotificationInterceptor",
					"com/batch/android/BatchNotificationSource:MiveVik.Android.BatchNotificationSource",
					"com/batch/android/BatchPushData:MiveVik.Android.BatchPushData",
					"com/batch/android/BatchPushJobService:MiveVik.Android.BatchPushJobService",
					"com/batch/android/BatchPushPayload:MiveVik.Android.BatchPushPayload",
					"com/batch/android/BatchPushPayload$ParsingException:MiveVik.Android.BatchPushPayload/ParsingException",
					"com/batch/android/BatchUserDataEditor:MiveVik.Android.BatchUserDataEditor",
					"com/batch/android/BatchUserProfile:MiveVik.Android.BatchUserProfile",
					"com/batch/android/Config:MiveVik.Android.Config",
					"com/batch/android/FailReason:MiveVik.Android.FailReason",
					"com/batch/android/MissingDependencyException:MiveVik.Android.MissingDependencyException",
					"com/batch/android/PushNotificationType:MiveVik.Android.PushNotificationType",
					"com/batch/android/UserAction:MiveVik.Android.UserAction",
				};
			// For example, "com/batch/android/Config" matches the entry whose text before the
			// colon is that name, and the text after the colon is what is loaded.
			return Lookup (package_com_batch_android_mappings, klass);
		}
	}
}
