/*
 * Carries out the main form's menu commands and the work started from it: a background update
 * check, child and dialog windows, helper programs, service hosting and the skin list.
 * CheckForUpdate downloads a version file into a folder under the startup path and reads it back.
 * It parses the text before the first comma and compares it with ClientManager.WSDBVersion,
 * raising an upgrade prompt through promptUpgradeCallback when IsVersionNewer agrees. Most menu
 * handlers either resolve a form type from a fixed token for ShowOrActivateChildForm, or build a
 * form and show it. StartServiceHosts builds one NetTcpBinding and shares it across six
 * ServiceHost instances, opening each one as soon as it has its endpoint.
 */
using System;
using System.Windows.Forms;

namespace ClientUpdater
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The object parameter fits a thread-pool or timer callback signature, and the body never
        /// reads it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckForUpdate(object state)
        {
            // This stays null unless the download and read both succeed, and the prompt only ever
            // sees a value that was read.
            string versionText = default(string);
            // With no network the method returns at once, without trying the download or reaching
            // the catch block.
            if (IsNetworkAvailable())
            {
                try
                {
                    // Each check creates its own WebClient, so checks do not share client state
                    // such as headers.
                    System.Net.WebClient client = new System.Net.WebClient();
                    string fileName = (string)LookupItem(1234);
                    // The URL is a plain string join, so UpdateWSUrl must already end with
                    // whatever separator the file name needs. A base that ends in a slash plus a
                    // file name gives the full file URL.
                    string url = (string)ConcatStrings(RENNETIA.Common.ClientManager.UpdateWSUrl, fileName);
                    DownloadFileTo(client, new System.Uri(url), ConcatThree(GetStartupPath(), LookupItem(986), fileName));

                    // This reads back the file that was just written, not the response stream, so
                    // the update text must first land on disk.
                    object reader = OpenDownloadedFile(GetStartupPath(), LookupItem(986), fileName);
                    versionText = (string)ReadTextToEnd(reader);
                    // The reader is closed before parsing, so text that fails to parse does not
                    // leave the downloaded file open.
                    CloseReader(reader);

                    if (IsVersionNewer(new System.Version((string)((object[])SplitText(versionText, new char[]{','}))[0]), new System.Version(RENNETIA.Common.ClientManager.WSDBVersion)))
                    {
                        // The callback gets the whole downloaded line, including any fields after
                        // the comma, and runs through this form's invoke helper.
                        InvokeOnControl(this, promptUpgradeCallback, new object[]{versionText});
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemOne(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // Each OpenMenuItem handler differs only in its token. The token resolves to a form
            // type, and ShowOrActivateChildForm decides whether to create that form or bring an
            // existing one forward.
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554633)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemTwo(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554645)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemThree(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554630)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemFour(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554457)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemFive(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554653)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemSix(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554652)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemSeven(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554475)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemEight(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554485)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemNine(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554471)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemTen(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // To add a similar menu entry, copy this pattern with the new form type's token. The
            // sender and event arguments are not used.
            ShowOrActivateChildForm(GetTypeFromHandle(GetTypeHandleByToken(33554459)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram1(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // The helper's path is the startup path joined directly with a relative name from the
            // lookup, with no separator added in between.
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1266));
            // The file is checked first, so a missing helper produces a message box and no process
            // is started.
            if (FileExists(c))
            {
                // LookupItem(1306) is a format template that every StartExternalProgram handler
                // uses. The full path is inserted into it to form the start argument.
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                // Every StartExternalProgram handler shows this same pair of lookup texts when its
                // file is missing.
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram2(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // This handler and the seven after it repeat the pattern above and differ only in the
            // lookup key for the relative file name.
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1348));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram3(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1404));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram4(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1456));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram5(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1490));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram6(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1528));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram7(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1562));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram8(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1596));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void StartExternalProgram9(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatStrings(GetStartupPath(), LookupItem(1632));
            if (FileExists(c))
            {
                StartProcess(FormatText(LookupItem(1306), c));
            }
            else
            {
                ShowSimpleMessage(LookupItem(1320), LookupItem(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartServiceHosts()
        {
            // A single binding object carries all the settings below and is passed to all six
            // endpoints. Changing it here changes every host.
            System.ServiceModel.NetTcpBinding a = new System.ServiceModel.NetTcpBinding();
            // Security mode None turns off transport and message security on this binding.
            SetNetTcpSecurityMode(GetNetTcpSecurity(a), System.ServiceModel.SecurityMode.None);
            // 2147483647 is int.MaxValue written as a long, so the message size limit and buffer
            // pool size are raised to the largest 32-bit value.
            SetNetTcpMaxReceivedMessageSize(a, 2147483647L);
            SetNetTcpMaxBufferPoolSize(a, 2147483647L);
            SetNetTcpMaxBufferSize(a, int.MaxValue);
            // The reader quotas are raised too. Without this, large arrays or strings would still
            // be rejected even though the message size limit allows them.
            SetMaxArrayLength(GetReaderQuotas(a), int.MaxValue);
            SetMaxStringContentLength(GetReaderQuotas(a), int.MaxValue);
            // Receive and send timeouts are both ten minutes, built as 0 hours, 10 minutes, 0
            // seconds.
            SetReceiveTimeout(a, new System.TimeSpan(0, 10, 0));
            SetSendTimeout(a, new System.TimeSpan(0, 10, 0));

            // The host gets an empty base-address array, so the endpoint address from the lookup
            // must be a complete absolute address.
            System.ServiceModel.ServiceHost s = new System.ServiceModel.ServiceHost(GetTypeFromHandle(GetTypeHandleByToken(33554724)), new System.Uri[]{});
            // The first five hosts register the same contract type, from token 33554713, and
            // differ only in service type and address.
            AddServiceEndpoint2(s, GetTypeFromHandle(GetTypeHandleByToken(33554713)), a, LookupItem(5260));
            // Hosts are opened one at a time. If an Open throws, the hosts already opened stay
            // open, and the later ones are never created.
            OpenCommunication(s);

            System.ServiceModel.ServiceHost m = new System.ServiceModel.ServiceHost(GetTypeFromHandle(GetTypeHandleByToken(33554726)), new System.Uri[]{});
            AddServiceEndpoint2(m, GetTypeFromHandle(GetTypeHandleByToken(33554713)), a, LookupItem(5324));
            OpenCommunication(m);

            System.ServiceModel.ServiceHost @as = new System.ServiceModel.ServiceHost(GetTypeFromHandle(GetTypeHandleByToken(33554727)), new System.Uri[]{});
            AddServiceEndpoint2(@as, GetTypeFromHandle(GetTypeHandleByToken(33554713)), a, LookupItem(5390));
            OpenCommunication(@as);

            System.ServiceModel.ServiceHost e = new System.ServiceModel.ServiceHost(GetTypeFromHandle(GetTypeHandleByToken(33554725)), new System.Uri[]{});
            AddServiceEndpoint2(e, GetTypeFromHandle(GetTypeHandleByToken(33554713)), a, LookupItem(5456));
            OpenCommunication(e);

            System.ServiceModel.ServiceHost c = new System.ServiceModel.ServiceHost(GetTypeFromHandle(GetTypeHandleByToken(33554723)), new System.Uri[]{});
            AddServiceEndpoint2(c, GetTypeFromHandle(GetTypeHandleByToken(33554713)), a, LookupItem(5520));
            OpenCommunication(c);

            System.ServiceModel.ServiceHost o = new System.ServiceModel.ServiceHost(GetTypeFromHandle(GetTypeHandleByToken(33554722)), new System.Uri[]{});
            // The sixth host uses a different contract type from the first five.
            AddServiceEndpoint2(o, GetTypeFromHandle(GetTypeHandleByToken(33554712)), a, LookupItem(5584));
            OpenCommunication(o);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowAboutForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // The About, client update, users and BDWXX forms are shown through ShowDialogForm,
            // while the check-object list at 276 goes through ShowAsChild.
            ShowDialogForm(new RENNETIA.AboutForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowClientUpdateForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogForm(new ClientUpdate.ClientUpdateForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowCheckObjectListForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowAsChild(new RENNETIA.CheckObjectManage.CheckObjectListForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowUsersForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogForm(new RENNETIA.Public.Users.UsersForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowBdwxxForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogForm(new RENNETIA.Public.BDWXXForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnExitItemClick(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            // Exit closes this form through the CloseForm helper.
            CloseForm(this);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplySkinContainers()
        {
            // Walks every skin container from the default skin manager and appends each
            // container's name to skinListItem's string list, in enumeration order.
            System.Collections.IEnumerator a = (System.Collections.IEnumerator)GetCollectionEnumerator(GetSkins(GetDefaultSkinManager()));
            try
            {
                while (MoveNextItem(a))
                {
                    // Each item is cast to SkinContainer, so anything of another type in the
                    // collection would throw here.
                    DevExpress.Skins.SkinContainer b = (DevExpress.Skins.SkinContainer)GetEnumeratorCurrent(a);
                    AddString(GetBarListStrings(skinListItem), GetSkinContainerName(b));
                }
            }
            finally
            {
                // The finally block disposes the enumerator when it implements IDisposable, as a
                // foreach loop would.
                System.IDisposable c = (object)a as System.IDisposable;
                if (c != null)
                {
                    DisposeObject(c);
                }
            }
        }
    }
}
