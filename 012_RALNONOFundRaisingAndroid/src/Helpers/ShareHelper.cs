/*
 * Builds a share chooser for an HTML message. The base intent is a SEND of the text converted from
 * HTML, with type message/rfc822. Every activity that accepts a plain-text SEND is checked by
 * package name, and matches add labeled entries to the chooser's initial intents.
 */
namespace RALNONO.FundRaising.Android.Helpers
{
    using System.Collections.Generic;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Content.PM;
    using global::Android.OS;
    using global::Android.Text;

    public class ShareHelper {
        public static Intent Share(Activity activity, string what) {
            var sendIntent = new Intent();
            sendIntent.SetAction("android.intent.action.SEND");
            sendIntent.PutExtra("android.intent.extra.TEXT", Html.FromHtml(what));
            // The subject is the fixed text "subject", both here and on the android.gm intent
            // below.
            sendIntent.PutExtra("android.intent.extra.SUBJECT", "subject");
            sendIntent.SetType("message/rfc822");
            PackageManager pm = activity.PackageManager;
            Intent shareIntent = Intent.CreateChooser(sendIntent, "Share");

            var intents = new List<LabeledIntent>();
            // Candidates come from a query for text/plain senders, which is a different type from
            // the base intent's message/rfc822.
            foreach (var match in ResolveInfos(pm)) {
                Intent intent = null;
                var pkgName = match.ActivityInfo.PackageName;
                // Substring checks run in this order, so a package name containing several of
                // these words takes the first branch. An android.email match only sets the package
                // on the base send intent and adds no entry.
                if (pkgName.Contains("android.email")) {
                    sendIntent.SetPackage(pkgName);
                } else if (pkgName.Contains("twitter")) {
                    intent = CreateSendIntent(pkgName, match);
                    intent.PutExtra("android.intent.extra.TEXT", Html.FromHtml(what));
                } else if (pkgName.Contains("facebook")) {
                    intent = CreateSendIntent(pkgName, match);
                    intent.PutExtra("android.intent.extra.TEXT", Html.FromHtml(what));
                } else if (pkgName.Contains("mms")) {
                    intent = CreateSendIntent(pkgName, match);
                    intent.PutExtra("android.intent.extra.TEXT", Html.FromHtml(what));
                } else if (pkgName.Contains("android.gm")) {
                    intent = CreateSendIntent(pkgName, match);
                    intent.PutExtra("android.intent.extra.TEXT", Html.FromHtml(what));
                    intent.PutExtra("android.intent.extra.SUBJECT", "subject");
                    intent.SetType("message/rfc822");
                }
                if (intent != null) {
                    // Each entry carries the package name, the app's label and its icon. Packages
                    // that match none of the words add nothing.
                    intents.Add(new LabeledIntent(intent, pkgName, match.LoadLabel(pm), match.Icon));
                }
            }
            var array = intents.ToArray();
            shareIntent.PutExtra("android.intent.extra.INITIAL_INTENTS", array);

            return shareIntent;
        }

        private static IList<ResolveInfo> ResolveInfos(PackageManager pm) {
            var sendIntent = new Intent("android.intent.action.SEND");
            sendIntent.SetType("text/plain");
            return pm.QueryIntentActivities(sendIntent, 0);
        }

        /// <summary>
        /// Targets the exact activity from the resolve info by component name, as a text/plain SEND
        /// with no extras yet.
        /// </summary>
        private static Intent CreateSendIntent(string packageName, ResolveInfo ri) {
            var intent = new Intent();
            intent.SetComponent(new ComponentName(packageName, ri.ActivityInfo.Name));
            intent.SetAction("android.intent.action.SEND");
            intent.SetType("text/plain");
            return intent;
        }

    }
}
