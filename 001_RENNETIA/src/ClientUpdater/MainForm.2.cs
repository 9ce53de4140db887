using System;
using System.Windows.Forms;

namespace ClientUpdater
{
    internal partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CheckForUpdate(object state)
        {
            string versionText = default(string);
            if (CanCheckForUpdate())
            {
                try
                {
                    System.Net.WebClient client = new System.Net.WebClient();
                    string fileName = (string)GetText(1234);
                    string url = (string)ConcatText(RENNETIA.Common.ClientManager.UpdateWSUrl, fileName);
                    DownloadToFile(client, new System.Uri(url), fileName);

                    object reader = OpenDownloadedFile(GetStartupPath(), GetText(986), fileName);
                    versionText = (string)ReadToEndOf(reader);
                    CloseFile(reader);

                    if (IsVersionGreater(new System.Version((string)((object[])SplitText(versionText, new char[]{','}))[0]), new System.Version(RENNETIA.Common.ClientManager.WSDBVersion)))
                    {
                        InvokeOnForm(this, promptUpgradeCallback, new object[]{versionText});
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
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554633)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemTwo(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554645)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemThree(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554630)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemFour(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554457)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemFive(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554653)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemSix(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554652)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemSeven(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554475)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemEight(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554485)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemNine(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554471)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenMenuItemTen(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowOrActivateChildForm(GetTypeFromHandle(ResolveTypeHandle(33554459)));
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplyFirst(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1266));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplySecond(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1348));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplyThird(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1404));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplyFourth(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1456));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplyFifth(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1490));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplySixth(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1528));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplySeventh(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1562));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplyEighth(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1596));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ValidateAndApplyNinth(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            string c = (string)ConcatText(GetStartupPath(), GetText(1632));
            if (FileExists(c))
            {
                StartProcess(CreateStartInfo(GetText(1306), c));
            }
            else
            {
                ShowMessage(GetText(1320), GetText(1340));
            }
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void StartServiceHosts()
        {
            System.ServiceModel.NetTcpBinding a = new System.ServiceModel.NetTcpBinding();
            SetSecurityMode(GetBindingSecurity(a), System.ServiceModel.SecurityMode.None);
            SetBindingLongLimitFirst(a, 2147483647L);
            SetBindingLongLimitSecond(a, 2147483647L);
            SetBindingIntLimit(a, int.MaxValue);
            SetQuotaFirst(GetReaderQuotas(a), int.MaxValue);
            SetQuotaSecond(GetReaderQuotas(a), int.MaxValue);
            SetBindingTimeoutFirst(a, new System.TimeSpan(0, 10, 0));
            SetBindingTimeoutSecond(a, new System.TimeSpan(0, 10, 0));

            System.ServiceModel.ServiceHost s = new System.ServiceModel.ServiceHost(GetTypeFromHandle(ResolveTypeHandle(33554724)), new System.Uri[]{});
            AddEndpoint(s, GetTypeFromHandle(ResolveTypeHandle(33554713)), a, GetText(5260));
            OpenHost(s);

            System.ServiceModel.ServiceHost m = new System.ServiceModel.ServiceHost(GetTypeFromHandle(ResolveTypeHandle(33554726)), new System.Uri[]{});
            AddEndpoint(m, GetTypeFromHandle(ResolveTypeHandle(33554713)), a, GetText(5324));
            OpenHost(m);

            System.ServiceModel.ServiceHost @as = new System.ServiceModel.ServiceHost(GetTypeFromHandle(ResolveTypeHandle(33554727)), new System.Uri[]{});
            AddEndpoint(@as, GetTypeFromHandle(ResolveTypeHandle(33554713)), a, GetText(5390));
            OpenHost(@as);

            System.ServiceModel.ServiceHost e = new System.ServiceModel.ServiceHost(GetTypeFromHandle(ResolveTypeHandle(33554725)), new System.Uri[]{});
            AddEndpoint(e, GetTypeFromHandle(ResolveTypeHandle(33554713)), a, GetText(5456));
            OpenHost(e);

            System.ServiceModel.ServiceHost c = new System.ServiceModel.ServiceHost(GetTypeFromHandle(ResolveTypeHandle(33554723)), new System.Uri[]{});
            AddEndpoint(c, GetTypeFromHandle(ResolveTypeHandle(33554713)), a, GetText(5520));
            OpenHost(c);

            System.ServiceModel.ServiceHost o = new System.ServiceModel.ServiceHost(GetTypeFromHandle(ResolveTypeHandle(33554722)), new System.Uri[]{});
            AddEndpoint(o, GetTypeFromHandle(ResolveTypeHandle(33554712)), a, GetText(5584));
            OpenHost(o);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowAboutForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogOf(new RENNETIA.AboutForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowSecondaryForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogOf(new ClientUpdate.ClientUpdateForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowCheckObjectListForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowAsChild(new RENNETIA.CheckObjectManage.CheckObjectListForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowUsersForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogOf(new RENNETIA.Public.Users.UsersForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ShowBdwxxForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ShowDialogOf(new RENNETIA.Public.BDWXXForm());
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplySkinToForm(object a, DevExpress.XtraBars.ItemClickEventArgs b)
        {
            ApplySkinTo(this);
        }
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ApplySkinContainers()
        {
            System.Collections.IEnumerator a = (System.Collections.IEnumerator)GetEnumeratorOf(GetSkins(GetDefaultSkinManager()));
            try
            {
                while (MoveNextOf(a))
                {
                    DevExpress.Skins.SkinContainer b = (DevExpress.Skins.SkinContainer)CurrentOf(a);
                    AddItem(GetItems(itemTextSource), GetSkinName(b));
                }
            }
            finally
            {
                System.IDisposable c = (object)a as System.IDisposable;
                if (c != null)
                {
                    DisposeOf(c);
                }
            }
        }
    }
}
