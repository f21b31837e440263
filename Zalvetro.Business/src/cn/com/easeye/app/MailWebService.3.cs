namespace Zalvetro.Business.cn.com.easeye.app {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private GetMailTopicCompletedEventHandler fh;
        private AddMailTopicCompletedEventHandler fi;
        private ModifyMailTopicCompletedEventHandler fj;
        private DeleteMailTopicCompletedEventHandler fk;
        private UpdateRecipientsStatusExtCompletedEventHandler fl;
        private DeleteContactByGroupCompletedEventHandler fm;
        private GetAccountUserListCompletedEventHandler fn;
        private AccountUserGetCompletedEventHandler fo;
        private GetTemplateListCompletedEventHandler fp;
        private TemplateGetCompletedEventHandler fq;
        private GetTransMailHardBounceListCompletedEventHandler fr;
        private GetTransMailSpamReportsListCompletedEventHandler fs;
        private AddContactGroupCompletedEventHandler ft;
        private DeleteContactGroupByGroupIdCompletedEventHandler fu;
        private UpdateContactGroupCompletedEventHandler fv;
        private GetContactGroupListCompletedEventHandler fw;
        private AddProjectCompletedEventHandler fx;
        private DeleteProjectCompletedEventHandler fy;
        private DeleteProjectAndListCompletedEventHandler fz;
        private UpdateProjectCompletedEventHandler ga;
        private GetProjectListCompletedEventHandler gb;
        private DeleteSenderCompletedEventHandler gc;
        private GetSMTPPlainReportCompletedEventHandler gd;
        private GetSMTPReportDetailCompletedEventHandler ge;
        private GetSMTPBulkReportCompletedEventHandler gf;
        private GetContactListCompletedEventHandler gg;
        private DeleteUserCompletedEventHandler gh;

        /// <remarks/>
        public event GetMailTopicCompletedEventHandler GetMailTopicCompleted {
            // Subscribing never takes a lock. A null value leaves the list as it was, because
            // Combine returns h itself and the swap succeeds on the first pass. Adding the same
            // handler twice puts it in the list twice, so it then runs twice for each completion.
            add {
                // h is the snapshot of fh and d the candidate replacement. Both are computed again
                // on every pass, so a retry always works from the current value.
                GetMailTopicCompletedEventHandler h, d;
                // The casts to object make the loop test reference identity, which is what
                // CompareExchange compares. The delegate == operator compares invocation lists, so
                // it could take an equal but different list as a successful swap and end the loop
                // without storing d.
                do {
                    // Delegates are immutable, so Combine builds a new invocation list from the
                    // snapshot h and leaves fh alone. The new list is stored only if
                    // CompareExchange still finds h in fh. If another thread changed fh in
                    // between, the loop reads it again and rebuilds, so a concurrent add or remove
                    // is never lost.
                    h = fh; d = (GetMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fh, d, h));
            }
            // Unsubscribing uses the same retry loop. Remove drops only the last occurrence of
            // value, so a handler added twice needs two removals. Removing null or a handler that
            // is not in the list returns h unchanged, and the swap succeeds with no effect.
            remove {
                GetMailTopicCompletedEventHandler h, d;
                do {
                    // Removing the last handler makes Remove return null, which puts fh back in
                    // its state before any subscription.
                    h = fh; d = (GetMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fh, d, h));
            }
        }

        /// <remarks/>
        public event AddMailTopicCompletedEventHandler AddMailTopicCompleted {
            // Add and remove both swap fi with the same retry rules as GetMailTopicCompleted. No
            // other event here uses fi, so these handlers never mix with another event's.
            add {
                AddMailTopicCompletedEventHandler h, d;
                do {
                    h = fi; d = (AddMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fi, d, h));
            }
            remove {
                AddMailTopicCompletedEventHandler h, d;
                do {
                    h = fi; d = (AddMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fi, d, h));
            }
        }

        /// <remarks/>
        public event ModifyMailTopicCompletedEventHandler ModifyMailTopicCompleted {
            // Same lock-free add and remove, on fj only.
            add {
                ModifyMailTopicCompletedEventHandler h, d;
                do {
                    h = fj; d = (ModifyMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fj, d, h));
            }
            remove {
                ModifyMailTopicCompletedEventHandler h, d;
                do {
                    h = fj; d = (ModifyMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fj, d, h));
            }
        }

        /// <remarks/>
        public event DeleteMailTopicCompletedEventHandler DeleteMailTopicCompleted {
            // Same lock-free add and remove, on fk only. Duplicate adds need one remove each.
            add {
                DeleteMailTopicCompletedEventHandler h, d;
                do {
                    h = fk; d = (DeleteMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fk, d, h));
            }
            remove {
                DeleteMailTopicCompletedEventHandler h, d;
                do {
                    h = fk; d = (DeleteMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fk, d, h));
            }
        }

        /// <remarks/>
        public event UpdateRecipientsStatusExtCompletedEventHandler UpdateRecipientsStatusExtCompleted {
            // Same retry loop on fl. A null value is a no-op both ways.
            add {
                UpdateRecipientsStatusExtCompletedEventHandler h, d;
                do {
                    h = fl; d = (UpdateRecipientsStatusExtCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fl, d, h));
            }
            remove {
                UpdateRecipientsStatusExtCompletedEventHandler h, d;
                do {
                    h = fl; d = (UpdateRecipientsStatusExtCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fl, d, h));
            }
        }

        /// <remarks/>
        public event DeleteContactByGroupCompletedEventHandler DeleteContactByGroupCompleted {
            // Same lock-free add and remove, on fm only.
            add {
                DeleteContactByGroupCompletedEventHandler h, d;
                do {
                    h = fm; d = (DeleteContactByGroupCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fm, d, h));
            }
            remove {
                DeleteContactByGroupCompletedEventHandler h, d;
                do {
                    h = fm; d = (DeleteContactByGroupCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fm, d, h));
            }
        }

        /// <remarks/>
        public event GetAccountUserListCompletedEventHandler GetAccountUserListCompleted {
            // Same retry loop on fn. Removing an absent handler leaves fn unchanged.
            add {
                GetAccountUserListCompletedEventHandler h, d;
                do {
                    h = fn; d = (GetAccountUserListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fn, d, h));
            }
            remove {
                GetAccountUserListCompletedEventHandler h, d;
                do {
                    h = fn; d = (GetAccountUserListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fn, d, h));
            }
        }

        /// <remarks/>
        public event AccountUserGetCompletedEventHandler AccountUserGetCompleted {
            // Same lock-free add and remove, on fo only.
            add {
                AccountUserGetCompletedEventHandler h, d;
                do {
                    h = fo; d = (AccountUserGetCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fo, d, h));
            }
            remove {
                AccountUserGetCompletedEventHandler h, d;
                do {
                    h = fo; d = (AccountUserGetCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fo, d, h));
            }
        }

        /// <remarks/>
        public event GetTemplateListCompletedEventHandler GetTemplateListCompleted {
            // Same retry loop on fp. The last removal sets fp back to null.
            add {
                GetTemplateListCompletedEventHandler h, d;
                do {
                    h = fp; d = (GetTemplateListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fp, d, h));
            }
            remove {
                GetTemplateListCompletedEventHandler h, d;
                do {
                    h = fp; d = (GetTemplateListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fp, d, h));
            }
        }

        /// <remarks/>
        public event TemplateGetCompletedEventHandler TemplateGetCompleted {
            // Same lock-free add and remove, on fq only.
            add {
                TemplateGetCompletedEventHandler h, d;
                do {
                    h = fq; d = (TemplateGetCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fq, d, h));
            }
            remove {
                TemplateGetCompletedEventHandler h, d;
                do {
                    h = fq; d = (TemplateGetCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fq, d, h));
            }
        }

        /// <remarks/>
        public event GetTransMailHardBounceListCompletedEventHandler GetTransMailHardBounceListCompleted {
            // Same retry loop on fr. A lost race only causes another pass.
            add {
                GetTransMailHardBounceListCompletedEventHandler h, d;
                do {
                    h = fr; d = (GetTransMailHardBounceListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fr, d, h));
            }
            remove {
                GetTransMailHardBounceListCompletedEventHandler h, d;
                do {
                    h = fr; d = (GetTransMailHardBounceListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fr, d, h));
            }
        }

        /// <remarks/>
        public event GetTransMailSpamReportsListCompletedEventHandler GetTransMailSpamReportsListCompleted {
            // Same lock-free add and remove, on fs only.
            add {
                GetTransMailSpamReportsListCompletedEventHandler h, d;
                do {
                    h = fs; d = (GetTransMailSpamReportsListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fs, d, h));
            }
            remove {
                GetTransMailSpamReportsListCompletedEventHandler h, d;
                do {
                    h = fs; d = (GetTransMailSpamReportsListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fs, d, h));
            }
        }

        /// <remarks/>
        public event AddContactGroupCompletedEventHandler AddContactGroupCompleted {
            // Same retry loop on ft. Duplicate adds run the handler once per copy.
            add {
                AddContactGroupCompletedEventHandler h, d;
                do {
                    h = ft; d = (AddContactGroupCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref ft, d, h));
            }
            remove {
                AddContactGroupCompletedEventHandler h, d;
                do {
                    h = ft; d = (AddContactGroupCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref ft, d, h));
            }
        }

        /// <remarks/>
        public event DeleteContactGroupByGroupIdCompletedEventHandler DeleteContactGroupByGroupIdCompleted {
            // Same lock-free add and remove, on fu only.
            add {
                DeleteContactGroupByGroupIdCompletedEventHandler h, d;
                do {
                    h = fu; d = (DeleteContactGroupByGroupIdCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fu, d, h));
            }
            remove {
                DeleteContactGroupByGroupIdCompletedEventHandler h, d;
                do {
                    h = fu; d = (DeleteContactGroupByGroupIdCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fu, d, h));
            }
        }

        /// <remarks/>
        public event UpdateContactGroupCompletedEventHandler UpdateContactGroupCompleted {
            // Same retry loop on fv. A null value is a no-op both ways.
            add {
                UpdateContactGroupCompletedEventHandler h, d;
                do {
                    h = fv; d = (UpdateContactGroupCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fv, d, h));
            }
            remove {
                UpdateContactGroupCompletedEventHandler h, d;
                do {
                    h = fv; d = (UpdateContactGroupCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fv, d, h));
            }
        }

        /// <remarks/>
        public event GetContactGroupListCompletedEventHandler GetContactGroupListCompleted {
            // Same lock-free add and remove, on fw only.
            add {
                GetContactGroupListCompletedEventHandler h, d;
                do {
                    h = fw; d = (GetContactGroupListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fw, d, h));
            }
            remove {
                GetContactGroupListCompletedEventHandler h, d;
                do {
                    h = fw; d = (GetContactGroupListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fw, d, h));
            }
        }

        /// <remarks/>
        public event AddProjectCompletedEventHandler AddProjectCompleted {
            // Same retry loop on fx. Removing an absent handler leaves fx unchanged.
            add {
                AddProjectCompletedEventHandler h, d;
                do {
                    h = fx; d = (AddProjectCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fx, d, h));
            }
            remove {
                AddProjectCompletedEventHandler h, d;
                do {
                    h = fx; d = (AddProjectCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fx, d, h));
            }
        }

        /// <remarks/>
        public event DeleteProjectCompletedEventHandler DeleteProjectCompleted {
            // Same lock-free add and remove, on fy only.
            add {
                DeleteProjectCompletedEventHandler h, d;
                do {
                    h = fy; d = (DeleteProjectCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fy, d, h));
            }
            remove {
                DeleteProjectCompletedEventHandler h, d;
                do {
                    h = fy; d = (DeleteProjectCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fy, d, h));
            }
        }

        /// <remarks/>
        public event DeleteProjectAndListCompletedEventHandler DeleteProjectAndListCompleted {
            // Same retry loop on fz. It is kept apart from fy, so DeleteProjectCompleted handlers
            // are not called for this event.
            add {
                DeleteProjectAndListCompletedEventHandler h, d;
                do {
                    h = fz; d = (DeleteProjectAndListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fz, d, h));
            }
            remove {
                DeleteProjectAndListCompletedEventHandler h, d;
                do {
                    h = fz; d = (DeleteProjectAndListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref fz, d, h));
            }
        }

        /// <remarks/>
        public event UpdateProjectCompletedEventHandler UpdateProjectCompleted {
            // Same lock-free add and remove, on ga only.
            add {
                UpdateProjectCompletedEventHandler h, d;
                do {
                    h = ga; d = (UpdateProjectCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref ga, d, h));
            }
            remove {
                UpdateProjectCompletedEventHandler h, d;
                do {
                    h = ga; d = (UpdateProjectCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref ga, d, h));
            }
        }

        /// <remarks/>
        public event GetProjectListCompletedEventHandler GetProjectListCompleted {
            // Same retry loop on gb. The last removal sets gb back to null.
            add {
                GetProjectListCompletedEventHandler h, d;
                do {
                    h = gb; d = (GetProjectListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gb, d, h));
            }
            remove {
                GetProjectListCompletedEventHandler h, d;
                do {
                    h = gb; d = (GetProjectListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gb, d, h));
            }
        }

        /// <remarks/>
        public event DeleteSenderCompletedEventHandler DeleteSenderCompleted {
            // Same lock-free add and remove, on gc only.
            add {
                DeleteSenderCompletedEventHandler h, d;
                do {
                    h = gc; d = (DeleteSenderCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gc, d, h));
            }
            remove {
                DeleteSenderCompletedEventHandler h, d;
                do {
                    h = gc; d = (DeleteSenderCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gc, d, h));
            }
        }

        /// <remarks/>
        public event GetSMTPPlainReportCompletedEventHandler GetSMTPPlainReportCompleted {
            // Same retry loop on gd. Each report event has its own field, gd, ge or gf.
            add {
                GetSMTPPlainReportCompletedEventHandler h, d;
                do {
                    h = gd; d = (GetSMTPPlainReportCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gd, d, h));
            }
            remove {
                GetSMTPPlainReportCompletedEventHandler h, d;
                do {
                    h = gd; d = (GetSMTPPlainReportCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gd, d, h));
            }
        }

        /// <remarks/>
        public event GetSMTPReportDetailCompletedEventHandler GetSMTPReportDetailCompleted {
            // Same lock-free add and remove, on ge only.
            add {
                GetSMTPReportDetailCompletedEventHandler h, d;
                do {
                    h = ge; d = (GetSMTPReportDetailCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref ge, d, h));
            }
            remove {
                GetSMTPReportDetailCompletedEventHandler h, d;
                do {
                    h = ge; d = (GetSMTPReportDetailCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref ge, d, h));
            }
        }

        /// <remarks/>
        public event GetSMTPBulkReportCompletedEventHandler GetSMTPBulkReportCompleted {
            // Same retry loop on gf. A lost race only causes another pass.
            add {
                GetSMTPBulkReportCompletedEventHandler h, d;
                do {
                    h = gf; d = (GetSMTPBulkReportCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gf, d, h));
            }
            remove {
                GetSMTPBulkReportCompletedEventHandler h, d;
                do {
                    h = gf; d = (GetSMTPBulkReportCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gf, d, h));
            }
        }

        /// <remarks/>
        public event GetContactListCompletedEventHandler GetContactListCompleted {
            // Same lock-free add and remove, on gg only.
            add {
                GetContactListCompletedEventHandler h, d;
                do {
                    h = gg; d = (GetContactListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gg, d, h));
            }
            remove {
                GetContactListCompletedEventHandler h, d;
                do {
                    h = gg; d = (GetContactListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gg, d, h));
            }
        }

        /// <remarks/>
        public event DeleteUserCompletedEventHandler DeleteUserCompleted {
            // Same retry loop on gh. Duplicate adds need one remove each.
            add {
                DeleteUserCompletedEventHandler h, d;
                do {
                    h = gh; d = (DeleteUserCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gh, d, h));
            }
            remove {
                DeleteUserCompletedEventHandler h, d;
                do {
                    h = gh; d = (DeleteUserCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref gh, d, h));
            }
        }
    }
}
