// Does the native engines' part for the managed faces of 009 and 013: fills the blank table of the CAM engine
// stand-in, queries one blank through SiCAMBlankDataBaseWrapper, then sends one stack order message through the GUI
// engine stand-in to a handler and prints the managed order that MessageArrived delivers.
using System;
using BlankDBWrapper;
using SiCAMManagedApiBlankDB;
using VelleVan;

internal static unsafe class Program
{
    private static void Main()
    {
        SiCAMBlankRecord blank = new SiCAMBlankRecord();
        blank.MaterialClassID = 7;
        blank.ProcessingMode = BlankDB.SiEProcessingMode.ePM_Grinding;
        blank.DefaultBlowFactor = 1.25f;
        blank.TiBaseBlank = true;
        SiCAMBlankDataBase.Blanks[42] = blank;
        using (SiCAMBlankDataBaseWrapper blankDataBase = new SiCAMBlankDataBaseWrapper())
        {
            Console.WriteLine("blank 42: material class {0}, {1}, blow factor {2}, Ti base {3}, disc {4}",
                blankDataBase.GetMaterialClassID(42), blankDataBase.GetProcessingMode(42),
                blankDataBase.GetDefaultBlowFactor(42), blankDataBase.IsTiBaseBlank(42), blankDataBase.HasDiscShape(42));
        }

        SiCAPIMessageGUIStackShowDetailsLevel2 handler = new SiCAPIMessageGUIStackShowDetailsLevel2();
        handler.MessageArrived += order => Console.WriteLine("stack order {0} \"{1}\", block {2}, {3} job(s), first for {4}",
            order.m_sStackOrderID, order.m_sDescription, order.m_sBlockName, order.m_eJobInfoList.Count,
            order.m_eJobInfoList[0].m_sPatient);

        SiSStackJobInfo job = new SiSStackJobInfo();
        job.m_sStackJobID = SiCCMessageHandler.NativeString("J-1");
        job.m_sPatient = SiCCMessageHandler.NativeString("Doe");
        SiCRTMessageGUIStackShowDetailsLevel2 message = new SiCRTMessageGUIStackShowDetailsLevel2();
        message.m_sStackOrderID = SiCCMessageHandler.NativeString("S-1");
        message.m_sDescription = SiCCMessageHandler.NativeString("two crowns");
        message.m_sBlockName = SiCCMessageHandler.NativeString("block 14");
        message.m_pJobInfoList = &job;
        message.m_uiJobInfoCount = 1;
        SiCCMessageHandler.ProcessSiCMessage(&message);
    }
}
