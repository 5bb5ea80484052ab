using System;
using VelleVan;
using Xunit;
using Consts = VelleVan.Consts;

namespace NetFramework.Tests.Native
{
    // Unqualified struct names are the native messages of the engine stand-in; Consts. names the managed data.
    public unsafe class MessageHandlerTests
    {
        /// <summary>
        /// This probe exposes the stored native message and captures the exception passed to
        /// OnError, so tests can assert on both.
        /// </summary>
        private class StackProbe : SiCAPIMessageGUIStackShowDetailsLevel2
        {
            public Exception Error;

            public SiCRTMessageGUIStackShowDetailsLevel2* Stored
            {
                get { return (SiCRTMessageGUIStackShowDetailsLevel2*)m_pMessage; }
            }

            protected override void OnError(Exception ex)
            {
                Error = ex;
            }
        }

        [Fact]
        public void StackOrderArrivesWithItsJobList()
        {
            StackProbe handler = new StackProbe();
            Consts.SiSStackOrderInfo arrived = null;
            handler.MessageArrived += order => arrived = order;
            // stackalloc memory is not moved by the GC, so the job list keeps the address that the
            // stored pointer is compared with.
            SiSStackJobInfo* jobs = stackalloc SiSStackJobInfo[2];
            jobs[0] = new SiSStackJobInfo { m_sPatient = SiCCMessageHandler.NativeString("Doe") };
            jobs[1] = new SiSStackJobInfo { m_uiSegmentNo = 3, m_fHeightZ = 8.5f };
            SiCRTMessageGUIStackShowDetailsLevel2 message = new SiCRTMessageGUIStackShowDetailsLevel2
            {
                m_sStackOrderID = SiCCMessageHandler.NativeString("S-7"), m_iMaterialID = 11, m_eDisplayType = 2,
                m_fBlowFactorZ = 1.02f, m_bIsGlobalState = true, m_pJobInfoList = jobs, m_uiJobInfoCount = 2
            };

            // No handler is passed in. The message must reach the instance created above.
            SiCCMessageHandler.ProcessSiCMessage(&message);

            Assert.Null(handler.Error);
            Assert.Equal("S-7", arrived.m_sStackOrderID);
            Assert.Equal(11, arrived.m_iMaterialID);
            Assert.Equal(2, (int)arrived.m_eDisplayType);
            Assert.Equal(1.02f, arrived.m_fBlowFactorZ);
            Assert.True(arrived.m_bIsGlobalState);
            Assert.Equal(2, arrived.m_eJobInfoList.Count);
            Assert.Equal("Doe", arrived.m_eJobInfoList[0].m_sPatient);
            Assert.Equal(3u, arrived.m_eJobInfoList[1].m_uiSegmentNo);
            Assert.Equal(8.5f, arrived.m_eJobInfoList[1].m_fHeightZ);
            // The handler keeps the native message itself, so its job list pointer is still the
            // stackalloc address.
            Assert.True(handler.Stored->m_pJobInfoList == jobs && handler.Stored->m_iMaterialID == 11);
        }

        [Fact]
        public void FileDialogArrivesWithItsSettingsAndNativeRecord()
        {
            SiCAPIMessageGUIShowFileDialog handler = new SiCAPIMessageGUIShowFileDialog();
            Consts.SiSFileDialogData arrived = null;
            handler.MessageArrived += data => arrived = data;
            SiCMessageGUIShowFileDialog dialog = new SiCMessageGUIShowFileDialog();
            dialog.m_UserData = new SiSFileDialogData
            {
                m_eFileDialogType = 1, m_sTitle = SiCCMessageHandler.NativeString("Open scan"), m_iFilterIndex = 2,
                m_bMultiSelect = true
            };
            // The outer message only points at dialog, so dialog must stay alive for the whole
            // call.
            SiCRTMessageGUIShowFileDialog message = new SiCRTMessageGUIShowFileDialog { m_pMessage = &dialog };

            SiCCMessageHandler.ProcessSiCMessage(&message);

            Assert.Equal(1, (int)arrived.m_eFileDialogType);
            Assert.Equal("Open scan", arrived.m_sTitle);
            Assert.Equal(2, arrived.m_iFilterIndex);
            Assert.True(arrived.m_bMultiSelect);
            // m_bOverwritePrompt was never set, so it must arrive as false.
            Assert.False(arrived.m_bOverwritePrompt);
            // m_pData must be the address of the user data inside dialog, not of a copy.
            Assert.Equal(new IntPtr(&dialog.m_UserData), arrived.m_pData);
        }

        [Fact]
        public void SelectionListArrivesWithItsKeys()
        {
            SiCAPIMessageGUISelectionListLevel2 handler = new SiCAPIMessageGUISelectionListLevel2();
            Consts.SiSMessageGUISelectionListData arrived = null;
            handler.MessageArrived += data => arrived = data;
            SiCMessageGUISelectionListLevel2 list = new SiCMessageGUISelectionListLevel2();
            list.m_UserData.selectionListKey = new SiCSelectionListKey
            {
                m_eTarget = 3, m_eTargetKind = 1, m_sTargetID = SiCCMessageHandler.NativeString("17")
            };
            // Only the parent's target id is set. Its other fields stay zero.
            list.m_UserData.parentSelectionListKey.m_sTargetID = SiCCMessageHandler.NativeString("4");
            list.m_UserData.eSelectionListType = 2;
            list.m_UserData.eMsgAction = 1;
            SiCRTMessageGUISelectionListLevel2 message = new SiCRTMessageGUISelectionListLevel2 { m_pMessage = &list };

            SiCCMessageHandler.ProcessSiCMessage(&message);

            Assert.Equal("17", arrived.selectionListKey.m_sTargetID);
            Assert.Equal("4", arrived.parentSelectionListKey.m_sTargetID);
            // ToString gives (target, kind, id) of the key, then the action, then the list type.
            // That is (3, 1, 17), then 1, then 2.
            Assert.Equal("(3, 1, 17), 1, 2", arrived.ToString());
        }

        [Fact]
        public void MessagesWithoutValuesArriveAsTheirData()
        {
            SiCAPIMessageGUIPortalCommonContextLevel2 context = new SiCAPIMessageGUIPortalCommonContextLevel2();
            SiCAPIMessageGUIShortcutAction shortcut = new SiCAPIMessageGUIShortcutAction();
            SiCAPIMessageGUIShowMagazinInputLevel3 magazine = new SiCAPIMessageGUIShowMagazinInputLevel3();
            object[] arrived = new object[3];
            context.MessageArrived += data => arrived[0] = data;
            shortcut.MessageArrived += data => arrived[1] = data;
            magazine.MessageArrived += data => arrived[2] = data;
            // These zero-filled messages carry no values. Each one must still arrive as its own
            // data type.
            SiCRTMessageGUIPortalCommonContextLevel2 contextMessage = new SiCRTMessageGUIPortalCommonContextLevel2();
            SiCRTMessageGUIShortcutAction shortcutMessage = new SiCRTMessageGUIShortcutAction();
            SiCRTMessageGUIShowMagazinInputLevel3 magazineMessage = new SiCRTMessageGUIShowMagazinInputLevel3();

            SiCCMessageHandler.ProcessSiCMessage(&contextMessage);
            SiCCMessageHandler.ProcessSiCMessage(&shortcutMessage);
            SiCCMessageHandler.ProcessSiCMessage(&magazineMessage);

            Assert.IsType<Consts.SiSMessageGUIPortalCommonContextData>(arrived[0]);
            Assert.IsType<Consts.SiSMessageGUIShortcutActionData>(arrived[1]);
            Assert.IsType<Consts.SiSDMUMagazineType>(arrived[2]);
        }

        [Fact]
        public void AConverterFailureReachesOnError()
        {
            StackProbe handler = new StackProbe();
            bool arrived = false;
            handler.MessageArrived += order => arrived = true;
            // A count of 1 with no job list makes the converter dereference null. The exception
            // must reach OnError, and MessageArrived must not fire.
            SiCRTMessageGUIStackShowDetailsLevel2 message = new SiCRTMessageGUIStackShowDetailsLevel2 { m_uiJobInfoCount = 1 };

            SiCCMessageHandler.ProcessSiCMessage(&message);

            Assert.IsType<NullReferenceException>(handler.Error);
            Assert.False(arrived);
        }

        [Fact]
        public void PostTakesOnlyItsOwnMessageType()
        {
            SiCAPIMessageGUIStackShowDetailsLevel2 handler = new SiCAPIMessageGUIStackShowDetailsLevel2();
            Consts.SiSStackOrderInfo arrived = null;
            handler.MessageArrived += order => arrived = order;
            Consts.SiSStackOrderInfo posted = new Consts.SiSStackOrderInfo();

            // Post takes object and checks the runtime type. The same instance must be passed on,
            // and any other type must throw ArgumentException.
            handler.Post((object)posted);

            Assert.Same(posted, arrived);
            Assert.Throws<ArgumentException>(() => handler.Post((object)new Consts.SiSStackJobInfo()));
        }
    }
}
