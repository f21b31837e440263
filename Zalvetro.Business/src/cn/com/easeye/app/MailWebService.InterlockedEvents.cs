/*
 * Keeps, for each of 27 completion events of a SOAP client proxy, the list of subscribed handlers,
 * and lets callers subscribe and unsubscribe from any thread without taking a lock. Each event
 * owns one private delegate field. Its add accessor combines the new handler into a copy of the
 * field's current list, and its remove accessor builds a copy without it. Each accessor publishes
 * its copy with a single compare-and-swap and retries if the field changed after it was read. The
 * fields are the only shared state, and no accessor touches any field but its own, so the events
 * never affect each other.
 */
namespace Zalvetro.Business.cn.com.easeye.app {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MailWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Backing store of GetMailTopicCompleted. Like every field below, it has no initializer,
        /// so it is null, meaning no subscribers, until the first successful add. It is only ever
        /// replaced as a whole and never changed in place, so a reader that copies it once holds a
        /// complete list.
        /// </summary>
        private GetMailTopicCompletedEventHandler getMailTopicCompleted;
        private AddMailTopicCompletedEventHandler addMailTopicCompleted;
        private ModifyMailTopicCompletedEventHandler modifyMailTopicCompleted;
        private DeleteMailTopicCompletedEventHandler deleteMailTopicCompleted;
        private UpdateRecipientsStatusExtCompletedEventHandler updateRecipientsStatusExtCompleted;
        private DeleteContactByGroupCompletedEventHandler deleteContactByGroupCompleted;
        private GetAccountUserListCompletedEventHandler getAccountUserListCompleted;
        private AccountUserGetCompletedEventHandler accountUserGetCompleted;
        private GetTemplateListCompletedEventHandler getTemplateListCompleted;
        private TemplateGetCompletedEventHandler templateGetCompleted;
        private GetTransMailHardBounceListCompletedEventHandler getTransMailHardBounceListCompleted;
        private GetTransMailSpamReportsListCompletedEventHandler getTransMailSpamReportsListCompleted;
        private AddContactGroupCompletedEventHandler addContactGroupCompleted;
        private DeleteContactGroupByGroupIdCompletedEventHandler deleteContactGroupByGroupIdCompleted;
        private UpdateContactGroupCompletedEventHandler updateContactGroupCompleted;
        private GetContactGroupListCompletedEventHandler getContactGroupListCompleted;
        private AddProjectCompletedEventHandler addProjectCompleted;
        private DeleteProjectCompletedEventHandler deleteProjectCompleted;
        private DeleteProjectAndListCompletedEventHandler deleteProjectAndListCompleted;
        private UpdateProjectCompletedEventHandler updateProjectCompleted;
        private GetProjectListCompletedEventHandler getProjectListCompleted;
        private DeleteSenderCompletedEventHandler deleteSenderCompleted;
        private GetSMTPPlainReportCompletedEventHandler getSMTPPlainReportCompleted;
        private GetSMTPReportDetailCompletedEventHandler getSMTPReportDetailCompleted;
        private GetSMTPBulkReportCompletedEventHandler getSMTPBulkReportCompleted;
        private GetContactListCompletedEventHandler getContactListCompleted;
        /// <summary>
        /// Last of the 27 fields. Each accessor names its field by ref and there is no shared
        /// helper, so a new event needs both its own field and its own accessor pair.
        /// </summary>
        private DeleteUserCompletedEventHandler deleteUserCompleted;

        /// <remarks/>
        public event GetMailTopicCompletedEventHandler GetMailTopicCompleted {
            // The handler arrives as value. Combine appends it after the handlers already in h, so
            // handlers stay in the order in which their adds succeeded.
            add {
                // h is the snapshot of getMailTopicCompleted and d the candidate replacement. Both are computed again
                // on every pass, so a retry always works from the current value.
                GetMailTopicCompletedEventHandler h, d;
                // A do-while makes at least one attempt. h and d are declared before the loop
                // because the while condition cannot see variables declared inside the body.
                do {
                    // Delegates are immutable, so Combine builds a new invocation list from the
                    // snapshot h and leaves getMailTopicCompleted alone. The new list is stored only if
                    // CompareExchange still finds h in getMailTopicCompleted. If another thread changed getMailTopicCompleted in
                    // between, the loop reads it again and rebuilds, so a concurrent add or remove
                    // is never lost.
                    h = getMailTopicCompleted; d = (GetMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getMailTopicCompleted, d, h));
            }
            // The handler to take out arrives as value. Remove deletes the last occurrence of
            // value's invocation list, so if the same handler was added twice, one remove leaves
            // the earlier copy. For example, [A, B, A] minus A gives [A, B].
            remove {
                // The loop condition casts both sides to object so that it tests reference
                // identity. Delegate equality would call two distinct lists with the same targets
                // equal, so a failed swap could look like a success and the update would be lost.
                GetMailTopicCompletedEventHandler h, d;
                // CompareExchange writes d only when the field still holds the very object h, and
                // it returns what the field held before the call. The loop ends when that return
                // is h, which means d was stored.
                do {
                    // Removing the last handler makes Remove return null, which puts getMailTopicCompleted back in
                    // its state before any subscription.
                    h = getMailTopicCompleted; d = (GetMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getMailTopicCompleted, d, h));
            }
        }

        /// <remarks/>
        public event AddMailTopicCompletedEventHandler AddMailTopicCompleted {
            // Add and remove both swap addMailTopicCompleted with the same retry rules as GetMailTopicCompleted. No
            // other event here uses addMailTopicCompleted, so these handlers never mix with another event's.
            add {
                // Whenever h and value are both non-null, each pass builds a new delegate with
                // Combine. A pass that loses the race throws that copy away and builds another.
                AddMailTopicCompletedEventHandler h, d;
                do {
                    // For example, the field holds [A] and value is B, so d becomes [A, B]. If
                    // another thread stored [A, C] first, the swap fails and the next pass builds
                    // [A, C, B].
                    h = addMailTopicCompleted; d = (AddMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref addMailTopicCompleted, d, h));
            }
            // Removing from a null field gives null, so the swap stores null over null and the
            // loop ends after one pass.
            remove {
                AddMailTopicCompletedEventHandler h, d;
                do {
                    // Remove matches handlers by target and method, not by reference, so a newly
                    // created delegate for the same method on the same instance removes the one
                    // added earlier.
                    h = addMailTopicCompleted; d = (AddMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref addMailTopicCompleted, d, h));
            }
        }

        /// <remarks/>
        public event ModifyMailTopicCompletedEventHandler ModifyMailTopicCompleted {
            // Same lock-free add and remove, on modifyMailTopicCompleted only.
            add {
                // No lock is taken, so no thread ever waits on another. Under contention, threads
                // run extra passes instead, and each pass reads the field again.
                ModifyMailTopicCompletedEventHandler h, d;
                do {
                    // The cast is needed because Combine returns the base Delegate type. Both
                    // arguments have this event's delegate type, so the result has it too and the
                    // cast succeeds.
                    h = modifyMailTopicCompleted; d = (ModifyMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref modifyMailTopicCompleted, d, h));
            }
            remove {
                ModifyMailTopicCompletedEventHandler h, d;
                do {
                    // When value is itself a multicast list, Remove takes out only the last place
                    // where that whole list appears as a contiguous run. For example, removing [A,
                    // C] from [A, B, C] leaves [A, B, C] unchanged.
                    h = modifyMailTopicCompleted; d = (ModifyMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref modifyMailTopicCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteMailTopicCompletedEventHandler DeleteMailTopicCompleted {
            // Same lock-free add and remove, on deleteMailTopicCompleted only. Duplicate adds need one remove each.
            add {
                // The swap replaces the field with one atomic reference write, so a concurrent
                // reader sees either the old list or the new one, never a mixture.
                DeleteMailTopicCompletedEventHandler h, d;
                do {
                    // Combining a null h with value yields value itself, so the first subscriber
                    // becomes the whole list with no wrapper around it.
                    h = deleteMailTopicCompleted; d = (DeleteMailTopicCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteMailTopicCompleted, d, h));
            }
            // Removing the only handler works like this: the field holds [A], value is A, Remove
            // returns null, and the swap stores null.
            remove {
                DeleteMailTopicCompletedEventHandler h, d;
                do {
                    h = deleteMailTopicCompleted; d = (DeleteMailTopicCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteMailTopicCompleted, d, h));
            }
        }

        /// <remarks/>
        public event UpdateRecipientsStatusExtCompletedEventHandler UpdateRecipientsStatusExtCompleted {
            // Same retry loop on updateRecipientsStatusExtCompleted. A null value is a no-op both ways.
            add {
                // A failed swap leaves the field untouched, so a pass that loses the race has
                // nothing to undo before it retries.
                UpdateRecipientsStatusExtCompletedEventHandler h, d;
                do {
                    h = updateRecipientsStatusExtCompleted; d = (UpdateRecipientsStatusExtCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref updateRecipientsStatusExtCompleted, d, h));
            }
            remove {
                UpdateRecipientsStatusExtCompletedEventHandler h, d;
                do {
                    // If value was never added, Remove returns h itself. The swap then writes back
                    // the same object and the loop ends after one pass.
                    h = updateRecipientsStatusExtCompleted; d = (UpdateRecipientsStatusExtCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref updateRecipientsStatusExtCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteContactByGroupCompletedEventHandler DeleteContactByGroupCompleted {
            // Same lock-free add and remove, on deleteContactByGroupCompleted only.
            add {
                // Under contention, handlers are listed in the order their swaps succeeded, which
                // can differ from the order in which the add calls began.
                DeleteContactByGroupCompletedEventHandler h, d;
                do {
                    h = deleteContactByGroupCompleted; d = (DeleteContactByGroupCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteContactByGroupCompleted, d, h));
            }
            remove {
                DeleteContactByGroupCompletedEventHandler h, d;
                do {
                    // For example, the field holds [A, B] and value is A, so d is [B]. Once that
                    // is stored, a later add of C gives [B, C].
                    h = deleteContactByGroupCompleted; d = (DeleteContactByGroupCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteContactByGroupCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetAccountUserListCompletedEventHandler GetAccountUserListCompleted {
            // Same retry loop on getAccountUserListCompleted. Removing an absent handler leaves getAccountUserListCompleted unchanged.
            add {
                // A stale read of h does no harm. CompareExchange compares against the live field,
                // so an old snapshot only makes the swap fail and the pass repeat.
                GetAccountUserListCompletedEventHandler h, d;
                do {
                    h = getAccountUserListCompleted; d = (GetAccountUserListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getAccountUserListCompleted, d, h));
            }
            remove {
                GetAccountUserListCompletedEventHandler h, d;
                do {
                    h = getAccountUserListCompleted; d = (GetAccountUserListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getAccountUserListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event AccountUserGetCompletedEventHandler AccountUserGetCompleted {
            // Same lock-free add and remove, on accountUserGetCompleted only.
            add {
                // This field is separate from getAccountUserListCompleted, so a handler added here
                // is stored only in accountUserGetCompleted.
                AccountUserGetCompletedEventHandler h, d;
                do {
                    h = accountUserGetCompleted; d = (AccountUserGetCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref accountUserGetCompleted, d, h));
            }
            remove {
                AccountUserGetCompletedEventHandler h, d;
                do {
                    // Removing a null value returns h unchanged, so unsubscribing null leaves the
                    // list as it was.
                    h = accountUserGetCompleted; d = (AccountUserGetCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref accountUserGetCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetTemplateListCompletedEventHandler GetTemplateListCompleted {
            // Same retry loop on getTemplateListCompleted. The last removal sets getTemplateListCompleted back to null.
            add {
                GetTemplateListCompletedEventHandler h, d;
                do {
                    // The same handler can be added to several events. Each event's field holds
                    // its own list, so removing the handler from one list leaves it in the others.
                    h = getTemplateListCompleted; d = (GetTemplateListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getTemplateListCompleted, d, h));
            }
            remove {
                GetTemplateListCompletedEventHandler h, d;
                do {
                    h = getTemplateListCompleted; d = (GetTemplateListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getTemplateListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event TemplateGetCompletedEventHandler TemplateGetCompleted {
            // Same lock-free add and remove, on templateGetCompleted only.
            add {
                TemplateGetCompletedEventHandler h, d;
                do {
                    // The number of retries has no bound. The loop ends as soon as one pass finds
                    // the field unchanged between its read and its swap.
                    h = templateGetCompleted; d = (TemplateGetCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref templateGetCompleted, d, h));
            }
            remove {
                TemplateGetCompletedEventHandler h, d;
                do {
                    // Every failed swap means another accessor stored a new value into this field
                    // first. Some thread therefore always makes progress, even while this one
                    // retries.
                    h = templateGetCompleted; d = (TemplateGetCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref templateGetCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetTransMailHardBounceListCompletedEventHandler GetTransMailHardBounceListCompleted {
            // Same retry loop on getTransMailHardBounceListCompleted. A lost race only causes another pass.
            add {
                GetTransMailHardBounceListCompletedEventHandler h, d;
                do {
                    // CompareExchange acts as a full memory fence, so once the swap succeeds,
                    // other threads that read the field afterwards see the new list.
                    h = getTransMailHardBounceListCompleted; d = (GetTransMailHardBounceListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getTransMailHardBounceListCompleted, d, h));
            }
            remove {
                GetTransMailHardBounceListCompletedEventHandler h, d;
                do {
                    // Two removers show the retry at work. With [A, B] in the field, one thread
                    // removes A and another removes B. Whichever swaps second sees a changed
                    // field, reads it again, and ends with null rather than a leftover handler.
                    h = getTransMailHardBounceListCompleted; d = (GetTransMailHardBounceListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getTransMailHardBounceListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetTransMailSpamReportsListCompletedEventHandler GetTransMailSpamReportsListCompleted {
            // Same lock-free add and remove, on getTransMailSpamReportsListCompleted only.
            add {
                GetTransMailSpamReportsListCompletedEventHandler h, d;
                do {
                    // d is computed from h alone and never from the live field. That is why the
                    // condition must confirm that the field still holds h before the loop can
                    // stop.
                    h = getTransMailSpamReportsListCompleted; d = (GetTransMailSpamReportsListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getTransMailSpamReportsListCompleted, d, h));
            }
            remove {
                GetTransMailSpamReportsListCompletedEventHandler h, d;
                do {
                    // A remove racing an add still keeps both changes. Starting from [A], an add
                    // of B and a remove of A end in [B] whichever swaps first, because the later
                    // one rebuilds from the earlier one's result.
                    h = getTransMailSpamReportsListCompleted; d = (GetTransMailSpamReportsListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getTransMailSpamReportsListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event AddContactGroupCompletedEventHandler AddContactGroupCompleted {
            // Same retry loop on addContactGroupCompleted. Duplicate adds run the handler once per copy.
            add {
                AddContactGroupCompletedEventHandler h, d;
                do {
                    h = addContactGroupCompleted; d = (AddContactGroupCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref addContactGroupCompleted, d, h));
            }
            remove {
                AddContactGroupCompletedEventHandler h, d;
                do {
                    // Adds append and Remove takes the last match, so after adding A twice and
                    // removing it once, the remaining A keeps its original place in the list.
                    h = addContactGroupCompleted; d = (AddContactGroupCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref addContactGroupCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteContactGroupByGroupIdCompletedEventHandler DeleteContactGroupByGroupIdCompleted {
            // Same lock-free add and remove, on deleteContactGroupByGroupIdCompleted only.
            add {
                DeleteContactGroupByGroupIdCompletedEventHandler h, d;
                do {
                    // A multicast value is appended with all its handlers in order. For example, a
                    // field holding [A] and a value of [B, C] give [A, B, C].
                    h = deleteContactGroupByGroupIdCompleted; d = (DeleteContactGroupByGroupIdCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteContactGroupByGroupIdCompleted, d, h));
            }
            remove {
                DeleteContactGroupByGroupIdCompletedEventHandler h, d;
                do {
                    // Remove builds a new list only when it finds value. Otherwise d is the same
                    // object as h, and the swap changes nothing.
                    h = deleteContactGroupByGroupIdCompleted; d = (DeleteContactGroupByGroupIdCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteContactGroupByGroupIdCompleted, d, h));
            }
        }

        /// <remarks/>
        public event UpdateContactGroupCompletedEventHandler UpdateContactGroupCompleted {
            // Same retry loop on updateContactGroupCompleted. A null value is a no-op both ways.
            add {
                UpdateContactGroupCompletedEventHandler h, d;
                do {
                    h = updateContactGroupCompleted; d = (UpdateContactGroupCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref updateContactGroupCompleted, d, h));
            }
            remove {
                UpdateContactGroupCompletedEventHandler h, d;
                do {
                    // If value's list equals the whole field, Remove returns null and the event
                    // has no subscribers again.
                    h = updateContactGroupCompleted; d = (UpdateContactGroupCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref updateContactGroupCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetContactGroupListCompletedEventHandler GetContactGroupListCompleted {
            // Same lock-free add and remove, on getContactGroupListCompleted only.
            add {
                GetContactGroupListCompletedEventHandler h, d;
                do {
                    // The add returns only after its swap has stored d, so the handler is already
                    // in the field when the caller continues.
                    h = getContactGroupListCompleted; d = (GetContactGroupListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getContactGroupListCompleted, d, h));
            }
            remove {
                GetContactGroupListCompletedEventHandler h, d;
                do {
                    h = getContactGroupListCompleted; d = (GetContactGroupListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getContactGroupListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event AddProjectCompletedEventHandler AddProjectCompleted {
            // Same retry loop on addProjectCompleted. Removing an absent handler leaves addProjectCompleted unchanged.
            add {
                AddProjectCompletedEventHandler h, d;
                do {
                    // Combine never checks for duplicates. Adding a handler that is already
                    // present appends a second copy at the end.
                    h = addProjectCompleted; d = (AddProjectCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref addProjectCompleted, d, h));
            }
            remove {
                AddProjectCompletedEventHandler h, d;
                do {
                    h = addProjectCompleted; d = (AddProjectCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref addProjectCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteProjectCompletedEventHandler DeleteProjectCompleted {
            // Same lock-free add and remove, on deleteProjectCompleted only.
            add {
                DeleteProjectCompletedEventHandler h, d;
                do {
                    // The generic CompareExchange needs a reference type, and every event delegate
                    // type is a class, so each field can be swapped directly by ref.
                    h = deleteProjectCompleted; d = (DeleteProjectCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteProjectCompleted, d, h));
            }
            remove {
                DeleteProjectCompletedEventHandler h, d;
                do {
                    // Static-method handlers have no target, so two delegates for the same static
                    // method match each other and either one can remove the other.
                    h = deleteProjectCompleted; d = (DeleteProjectCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteProjectCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteProjectAndListCompletedEventHandler DeleteProjectAndListCompleted {
            // Same retry loop on deleteProjectAndListCompleted. It is kept apart from deleteProjectCompleted, so DeleteProjectCompleted handlers
            // are not called for this event.
            add {
                DeleteProjectAndListCompletedEventHandler h, d;
                do {
                    h = deleteProjectAndListCompleted; d = (DeleteProjectAndListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteProjectAndListCompleted, d, h));
            }
            remove {
                DeleteProjectAndListCompletedEventHandler h, d;
                do {
                    h = deleteProjectAndListCompleted; d = (DeleteProjectAndListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteProjectAndListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event UpdateProjectCompletedEventHandler UpdateProjectCompleted {
            // Same lock-free add and remove, on updateProjectCompleted only.
            add {
                UpdateProjectCompletedEventHandler h, d;
                do {
                    // Each pass reads the field once. h pins that read, so Combine and the later
                    // comparison both use the same snapshot, even if the field changes in between.
                    h = updateProjectCompleted; d = (UpdateProjectCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref updateProjectCompleted, d, h));
            }
            remove {
                UpdateProjectCompletedEventHandler h, d;
                do {
                    // A remove that finds value only in an older snapshot fails its swap, reads
                    // the field again, and removes value from the current list if it is still
                    // there.
                    h = updateProjectCompleted; d = (UpdateProjectCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref updateProjectCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetProjectListCompletedEventHandler GetProjectListCompleted {
            // Same retry loop on getProjectListCompleted. The last removal sets getProjectListCompleted back to null.
            add {
                GetProjectListCompletedEventHandler h, d;
                do {
                    h = getProjectListCompleted; d = (GetProjectListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getProjectListCompleted, d, h));
            }
            remove {
                GetProjectListCompletedEventHandler h, d;
                do {
                    h = getProjectListCompleted; d = (GetProjectListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getProjectListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteSenderCompletedEventHandler DeleteSenderCompleted {
            // Same lock-free add and remove, on deleteSenderCompleted only.
            add {
                DeleteSenderCompletedEventHandler h, d;
                do {
                    // Adds for different events run on different fields, so contention on one
                    // event never adds passes for another.
                    h = deleteSenderCompleted; d = (DeleteSenderCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteSenderCompleted, d, h));
            }
            remove {
                DeleteSenderCompletedEventHandler h, d;
                do {
                    // Example with a duplicate in the middle: removing A from [A, B, A, C] gives
                    // [A, B, C], because the last A is the one taken out.
                    h = deleteSenderCompleted; d = (DeleteSenderCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteSenderCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetSMTPPlainReportCompletedEventHandler GetSMTPPlainReportCompleted {
            // Same retry loop on getSMTPPlainReportCompleted. Each report event has its own field, getSMTPPlainReportCompleted, getSMTPReportDetailCompleted or getSMTPBulkReportCompleted.
            add {
                GetSMTPPlainReportCompletedEventHandler h, d;
                do {
                    // As with the other events, the list stored here is never changed after it is
                    // published. A later add swaps in a new list and leaves the old one intact for
                    // anyone still holding it.
                    h = getSMTPPlainReportCompleted; d = (GetSMTPPlainReportCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getSMTPPlainReportCompleted, d, h));
            }
            remove {
                GetSMTPPlainReportCompletedEventHandler h, d;
                do {
                    h = getSMTPPlainReportCompleted; d = (GetSMTPPlainReportCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getSMTPPlainReportCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetSMTPReportDetailCompletedEventHandler GetSMTPReportDetailCompleted {
            // Same lock-free add and remove, on getSMTPReportDetailCompleted only.
            add {
                GetSMTPReportDetailCompletedEventHandler h, d;
                do {
                    // A null value makes Combine return h, so the swap stores the same object and
                    // the field stays as it was.
                    h = getSMTPReportDetailCompleted; d = (GetSMTPReportDetailCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getSMTPReportDetailCompleted, d, h));
            }
            remove {
                GetSMTPReportDetailCompletedEventHandler h, d;
                do {
                    // When the list holds a single handler, d is either null or h itself,
                    // depending on whether value matches that handler.
                    h = getSMTPReportDetailCompleted; d = (GetSMTPReportDetailCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getSMTPReportDetailCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetSMTPBulkReportCompletedEventHandler GetSMTPBulkReportCompleted {
            // Same retry loop on getSMTPBulkReportCompleted. A lost race only causes another pass.
            add {
                GetSMTPBulkReportCompletedEventHandler h, d;
                do {
                    // Because each pass rebuilds d from its own snapshot, the handler ends up
                    // appended exactly once however many retries it takes.
                    h = getSMTPBulkReportCompleted; d = (GetSMTPBulkReportCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getSMTPBulkReportCompleted, d, h));
            }
            remove {
                GetSMTPBulkReportCompletedEventHandler h, d;
                do {
                    h = getSMTPBulkReportCompleted; d = (GetSMTPBulkReportCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getSMTPBulkReportCompleted, d, h));
            }
        }

        /// <remarks/>
        public event GetContactListCompletedEventHandler GetContactListCompleted {
            // Same lock-free add and remove, on getContactListCompleted only.
            add {
                GetContactListCompletedEventHandler h, d;
                do {
                    // The cast back from Delegate keeps the field's declared type, and
                    // CompareExchange needs d and h to have that same type.
                    h = getContactListCompleted; d = (GetContactListCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getContactListCompleted, d, h));
            }
            remove {
                GetContactListCompletedEventHandler h, d;
                do {
                    // Remove on a snapshot cannot affect another thread's list. Only the
                    // successful swap changes what the event holds.
                    h = getContactListCompleted; d = (GetContactListCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref getContactListCompleted, d, h));
            }
        }

        /// <remarks/>
        public event DeleteUserCompletedEventHandler DeleteUserCompleted {
            // Same retry loop on deleteUserCompleted. Duplicate adds need one remove each.
            add {
                DeleteUserCompletedEventHandler h, d;
                do {
                    // Adding after the field has returned to null starts a fresh list, just as the
                    // first add did.
                    h = deleteUserCompleted; d = (DeleteUserCompletedEventHandler)System.Delegate.Combine(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteUserCompleted, d, h));
            }
            remove {
                DeleteUserCompletedEventHandler h, d;
                do {
                    // If two threads remove the same single copy of a handler, the first swap
                    // takes it out. The second rereads, finds no match, and writes back the
                    // current list unchanged.
                    h = deleteUserCompleted; d = (DeleteUserCompletedEventHandler)System.Delegate.Remove(h, value);
                } while ((object)h != (object)System.Threading.Interlocked.CompareExchange(ref deleteUserCompleted, d, h));
            }
        }
    }
}
