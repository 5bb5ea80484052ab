/*
 * Turns numeric selectors and directory paths into request messages for the webserver's gRPC
 * calls. Each Prepare method maps an integer to one fixed gateway command, generic command,
 * firmware-version type, hub command or callback flag; any number outside the listed cases falls
 * back to the first choice. The upload methods build file paths from the process's current
 * directory through GetFilePath. They copy each archive's full contents into ByteString fields
 * before the file handles are closed.
 */
using GrpcGenericDevice;
using GrpcM17Config;
using GrpcM17Gateway;
using GrpcM17Hub;
using GrpcM17Webserver;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace sollevio_webserver
{
    public class Pbuf
    {
        /// <summary>
        /// Any state below 0 or at 4 and above becomes 0, and the number is then cast straight to
        /// GwState. For example, state 7 gives GwState 0 and state 2 gives GwState 2.
        /// </summary>
        public async Task<GatewayRequest> PrepareGwCommand(int state, M17Webserver.M17WebserverClient client)
        {
            var nextGatewayState = state;
            if (state < 0 || state >= 4)
                nextGatewayState = 0;
            GatewayRequest gatewayState = new GatewayRequest
            {
                GwSetState = (GwState)nextGatewayState

            };
            return gatewayState;
        }

        public async Task<GatewayRequest> PrepareGwCmd(int state, M17Webserver.M17WebserverClient client)
        {

            // 0 asks for info, 1 for state, 2 for shutdown and 3 for saving settings in flash; any
            // other number asks for info, as 0 does.
            switch (state)
            {
                case 0:
                    return new GatewayRequest
                    {
                        GatewayCommand = GatewayCommand.GwcGetInfo

                    };
                case 1:
                    return new GatewayRequest
                    {
                        GatewayCommand = GatewayCommand.GwcGetState
                    };
                case 2:
                    return new GatewayRequest
                    {
                        GatewayCommand = GatewayCommand.GwcShutdown
                    };
                case 3:
                    return new GatewayRequest
                    {
                        GatewayCommand = GatewayCommand.GwcSaveSettingInFlash
                    };
                default:
                    return new GatewayRequest
                    {
                        GatewayCommand = GatewayCommand.GwcGetInfo

                    };

            }


        }

        public async Task<FirmwareVersionRequest> PrepareFiwareVersion(int state, M17Webserver.M17WebserverClient client)
        {

            // 0 to 2 select the G-prefixed types and 3 to 5 the H-prefixed ones, matching the
            // cases that helperFirmwareVersion formats. Any other number falls back to
            // VtypGFirmware.
            switch (state)
            {
                case 0:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypGFirmware

                    };
                case 1:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypGSerial
                    };
                case 2:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypGTypename
                    };
                case 3:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypHFirmware
                    };
                case 4:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypHSerial
                    };
                case 5:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypHTypename
                    };
                default:
                    return new FirmwareVersionRequest
                    {
                        Vtyp = VTyp.VtypGFirmware
                    };

            }


        }

        /// <summary>
        /// dirpath is joined to the file name by plain concatenation, so it needs its own trailing
        /// separator. Both files must exist, or File.OpenRead throws before any request is built.
        /// </summary>
        public async Task<FileUploadRequest> PrepareFileUpload(string dirpath, M17Webserver.M17WebserverClient client)
        {

            var fileA = GetFilePath(dirpath + "CFM17.bin");
            var fileP = GetFilePath(dirpath + "__SOLLEVIO.bin");
            using (var fileBytesA = File.OpenRead(fileA))
            {
                using (var fileBytesP = File.OpenRead(fileP))
                {

                    // ByteString.FromStream reads each stream to its end inside the using blocks,
                    // so the bytes are copied before the files close. This two-archive request is
                    // marked FArchiveValid.
                    return new FileUploadRequest
                    {

                        ArchiveValidity = ArchiveValidity.FArchiveValid,
                        ArchiveA = Google.Protobuf.ByteString.FromStream(fileBytesA),
                        ArchiveP = Google.Protobuf.ByteString.FromStream(fileBytesP)
                    };

                }
            }
        }

        /// <summary>
        /// Sends archive A alone, marked FApplicationValid rather than the FArchiveValid used when
        /// both archives are sent.
        /// </summary>
        public async Task<FileUploadRequest> PrepareFileUploadArchiveA(string dirpath, M17Webserver.M17WebserverClient client)
        {

            var fileA = GetFilePath(dirpath + "CFM17.bin");

            using (var fileBytesA = File.OpenRead(fileA))
            {
                return new FileUploadRequest
                {

                    ArchiveValidity = ArchiveValidity.FApplicationValid,
                    ArchiveA = Google.Protobuf.ByteString.FromStream(fileBytesA),

                };

            }
        }
        /// <summary>
        /// Joins the current working directory, a backslash and the name. For example, "C:\app" and
        /// "fw\CFM17.bin" give "C:\app\fw\CFM17.bin". The result depends on the current directory
        /// at call time.
        /// </summary>
        public static string GetFilePath(string fileName)
        {
            StringBuilder s = new StringBuilder();
            s.Append(Directory.GetCurrentDirectory());
            s.Append("\\");
            s.Append(fileName);

            return s.ToString();
        }


        /// <summary>
        /// Sends archive P alone, marked FApplicationValid; ArchiveA stays empty in this request.
        /// </summary>
        public async Task<FileUploadRequest> PrepareFileUploadArchiveP(string dirpath, M17Webserver.M17WebserverClient client)
        {
            var fileP = GetFilePath(dirpath + "__SOLLEVIO.bin");
  
            using (var fileBytesP = File.OpenRead(fileP))
            {
                
                return new FileUploadRequest
                {

                    ArchiveValidity = ArchiveValidity.FApplicationValid,
                    ArchiveP = Google.Protobuf.ByteString.FromStream(fileBytesP)
                };

            }
        }

        public async Task<GenericRequest> PrepareGeneric(int state, M17Webserver.M17WebserverClient client)
        {

            // 0 gets the serial, 1 pings, 2 starts flashing and 3 finishes it; any other number
            // gets the serial, as 0 does.
            switch (state)
            {
                case 0:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcGetSerial

                    };
                case 1:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcPing
                    };
                case 2:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcStartFlash
                    };
                case 3:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcFinishFlash
                    };

                default:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcGetSerial

                    };

            }


        }

        public async Task<GenericRequest> PrepareGd(int state, M17Webserver.M17WebserverClient client)
        {

            // Unlike PrepareGeneric, 2 here is reset, 3 starts flashing and 4 gets the global
            // state, and no number finishes flashing.
            switch (state)
            {
                case 0:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcGetSerial

                    };
                case 1:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcPing
                    };
                case 2:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcReset
                    };
                case 3:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcStartFlash
                    };
                case 4:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcGetGlobalState
                    };
                default:
                    return new GenericRequest
                    {
                        GenericCommand = GenericCommand.GcGetSerial

                    };
            }

        }
        public async Task<HubRequest> PrepareHub(int state, M17Webserver.M17WebserverClient client)
        {

            // Only HubBurCommand is set, so the CmdData oneof stays None and IntValue and Uuid are
            // not written. 0 gets the device, 1 the description, 2 the state, and any other number
            // gets the device.
            switch (state)
            {
                case 0:
                    return new HubRequest
                    {
                        HubBurCommand = HubBurCommand.HbcGetDevice

                    };
                case 1:
                    return new HubRequest
                    {
                        HubBurCommand = HubBurCommand.HbcGetDescription
                    };
                case 2:
                    return new HubRequest
                    {
                        HubBurCommand = HubBurCommand.HbcGetState
                    };
                default:
                    return new HubRequest
                    {
                        HubBurCommand = HubBurCommand.HbcGetDevice

                    };

            }


        }

        public async Task<HubCallback> PrepareHubCallback(int state)
        {

            // Only 1 gives RegisterReply = true; every other number, negative ones included, gives
            // false.
            switch (state)
            {
                case 0:
                    return new HubCallback
                    {
                        RegisterReply = false

                    };
                case 1:
                    return new HubCallback
                    {
                        RegisterReply = true
                    };
                default:
                    return new HubCallback
                    {
                        RegisterReply = false

                    };
            }
        }
    }
}
