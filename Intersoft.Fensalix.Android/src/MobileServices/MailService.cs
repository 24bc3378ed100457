/*
 * Fills an Android send intent from a MailMessage and starts it, either as a modal activity that
 * reports back or through an app chooser. Recipients, subject and body go into standard extras.
 * Attachments are written to the cache, turned into FileProvider URIs (or file URIs when that
 * fails) and given read access for the apps that can handle the intent. ComposeMail calls
 * IsSupported first, which creates the shared intent when it is missing, so the intent exists
 * before any extras are set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Text;
using Intersoft.Fensalix.Mobile;
using Java.IO;
using Uri = Android.Net.Uri;
using AndroidApp = Android.App.Application;
using Support_V4_Content = Android.Support.V4.Content;

namespace Intersoft.Fensalix.Android.MobileServices
{
    /// <summary>
    /// Opens the user's mail app with recipients, subject, body and attachments filled in. One
    /// Intent instance is reused, so extras from an earlier message stay on it unless they are
    /// overwritten or removed.
    /// </summary>
    public class MailService : AndroidMobileComponentServiceBase, IMailService
    {
        /// <summary>
        /// Shared intent for every message. GrantUriPermission queries with it, so its action and
        /// type must be set before that call.
        /// </summary>
        private Intent mailIntent;

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                if (mailIntent != null)
                    mailIntent.Dispose();
            }
        }

        protected override void OnInitialize()
        {
            mailIntent = new Intent();
        }

        /// <summary>
        /// Creates the intent on first use and returns true only when an Owner, a context and the
        /// intent all exist; it does not check whether any mail app is installed.
        /// </summary>
        public override bool IsSupported()
        {
            if (Owner != null)
            {
                Context context = DispatchContext(Owner);

                if (mailIntent == null)
                    Initialize();

                if (context != null && mailIntent != null)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Convenience overload that builds a MailMessage with one To recipient, the subject and
        /// the body.
        /// </summary>
        public void ComposeMail(string to, string subject, string body, Action<ComposeMailResult> resultCallback)
        {
            MailMessage mailMessage = new MailMessage();
            mailMessage.AddToRecipient(to);
            mailMessage.Subject = subject;
            mailMessage.Body = body;

            ComposeMail(mailMessage, resultCallback);
        }

        /// <summary>
        /// Returns without a callback when the service is unsupported, the message is null or there
        /// is no Owner.
        /// </summary>
        public void ComposeMail(MailMessage mailMessage, Action<ComposeMailResult> resultCallback)
        {
            if (IsSupported())
            {
                if (mailMessage != null)
                {
                    if (Owner != null)
                    {
                        global::Android.Content.Context context = DispatchContext(Owner);

                        // The MIME type is "text/html" for HTML bodies and "message/rfc822"
                        // otherwise. Only an HTML body is passed through Html.FromHtml.
                        mailIntent.SetType(mailMessage.IsHTML ? "text/html" : "message/rfc822");
                        // Recipient lists are always set, even when empty, so recipients from an
                        // earlier message are replaced.
                        mailIntent.PutExtra("android.intent.extra.BCC", mailMessage.BccRecipients.ToArray());
                        mailIntent.PutExtra("android.intent.extra.CC", mailMessage.CcRecipients.ToArray());
                        mailIntent.PutExtra("android.intent.extra.EMAIL", mailMessage.ToRecipients.ToArray());
                        mailIntent.PutExtra("android.intent.extra.SUBJECT", mailMessage.Subject);
                        if (mailMessage.IsHTML)
                            mailIntent.PutExtra("android.intent.extra.TEXT", Html.FromHtml(mailMessage.Body));
                        else
                            mailIntent.PutExtra("android.intent.extra.TEXT", mailMessage.Body);

                        // Two or more attachments use SEND_MULTIPLE with a list of URIs. In this
                        // branch attachments with null Data are skipped, so three attachments with
                        // one null give two URIs.
                        if (mailMessage.Attachments.Count() > 1)
                        {
                            mailIntent.SetAction("android.intent.action.SEND_MULTIPLE");

                            List<IParcelable> attachments = new List<IParcelable>();
                            foreach (MailAttachment attachment in mailMessage.Attachments)
                            {
                                if (attachment.Data != null)
                                {
                                    File file = AndroidUtility.WriteToCache(context, attachment.FileName, attachment.Data);

                                    try
                                    {
                                        // The authority is the package name plus ".provider"; when
                                        // GetUriForFile throws, a plain file URI is added instead.
                                        Uri fileUri = Support_V4_Content.FileProvider.GetUriForFile(context, context.ApplicationContext.PackageName + ".provider", file);
                                        attachments.Add(fileUri);
                                    }
                                    catch
                                    {
                                        attachments.Add(Uri.FromFile(file));
                                    }
                                }
                            }

                            mailIntent.PutParcelableArrayListExtra("android.intent.extra.STREAM", attachments);

                            // Permissions are granted after the action, type and stream are set,
                            // so the query in GrantUriPermission matches apps for this send.
                            foreach (Uri attachment in attachments)
                            {
                                GrantUriPermission(context, attachment);
                            }
                        }
                        else
                        {
                            mailIntent.SetAction("android.intent.action.SEND");

                            MailAttachment attachment = mailMessage.Attachments.FirstOrDefault();
                            // With no attachment the stream extra is removed, since the reused
                            // intent may still hold one from an earlier message.
                            if (attachment != null)
                            {
                                File file = AndroidUtility.WriteToCache(context, attachment.FileName, attachment.Data);

                                try
                                {
                                    Uri fileUri = Support_V4_Content.FileProvider.GetUriForFile(context, context.ApplicationContext.PackageName + ".provider", file);

                                    mailIntent.PutExtra("android.intent.extra.STREAM", fileUri);
                                    GrantUriPermission(context, fileUri);
                                }
                                catch (Exception)
                                {
                                    mailIntent.PutExtra("android.intent.extra.STREAM", Uri.FromFile(file));
                                }
                            }
                            else
                                mailIntent.RemoveExtra("android.intent.extra.STREAM");
                        }

                        // SetFlags replaces any earlier flags with just the read grant.
                        mailIntent.SetFlags(ActivityFlags.GrantReadUriPermission);

                        ISupportModalActivity guestActivity = context as ISupportModalActivity;
                        // On the modal path the callback always reports Cancelled, whatever the
                        // mail app did. Otherwise a chooser is shown and no callback is made.
                        if (guestActivity != null && resultCallback != null)
                            guestActivity.StartModalActivity(mailIntent, Constants.EmailIntentRequestCode, intent => resultCallback(new ComposeMailResult(MailComposeStatus.Cancelled)));
                        else
                            context.StartActivity(Intent.CreateChooser(mailIntent, "Choose email client"));
                    }
                }
            }
        }

        /// <summary>
        /// Grants read access on the URI to every package whose activity resolves mailIntent with
        /// MatchDefaultOnly, using the intent's action and type at the time of the call.
        /// </summary>
        public void GrantUriPermission(Context context, Uri fileUri)
        {
            var resInfoList = context.PackageManager.QueryIntentActivities(mailIntent, global::Android.Content.PM.PackageInfoFlags.MatchDefaultOnly).ToList();
            foreach (var resolveInfo in resInfoList)
            {
                string resolvePackageName = resolveInfo.ActivityInfo.PackageName;
                context.GrantUriPermission(resolvePackageName, fileUri, ActivityFlags.GrantReadUriPermission);
            }
        }
    }
}
