/*
 * Turns reply messages into short display strings. Each helper switches on the reply's command or
 * type enum and appends the matching payload field where there is one. For commands it does not
 * handle, a helper falls back to the reply's data oneof or to the placeholder "...". The helpers
 * only read the replies and never change them.
 */
using GrpcGenericDevice;
using GrpcM17Config;
using GrpcM17Gateway;
using GrpcM17Hub;
using GrpcM17Webserver;
using System;

namespace sollevio_webserver
{
    public class ResponseHelper
    {

        public string HelperFileUpload(FileUploadReply m)
        {

            // This reads the property getter, which returns FArchiveValid when the oneof is unset,
            // so a reply without an ArchiveValidity also yields "FArchiveValid".
            switch (m.ArchiveValidity)
            {
                case ArchiveValidity.FArchiveValid:
                    return "FArchiveValid";
                case ArchiveValidity.FApplicationValid:
                    return "FApplicationValid";
                default:
                    return "...";
            }
        }
        public string helperFirmwareVersion(FirmwareVersionReply m)
        {

            // Each type appends only its own field; the reply's other version, serial and typename
            // fields are ignored.
            switch (m.Vtyp)
            {
                case VTyp.VtypHFirmware:
                    return "VtypHFirmware: " + m.FirmwareVersionH;
                case VTyp.VtypHSerial:
                    return "VtypHSerial: " + m.SerialNumberH;
                case VTyp.VtypHTypename:
                    return "VtypHTypename: " + m.TypeNameH;
                case VTyp.VtypGFirmware:
                    return "VtypGFirmware: " + m.FirmwareVersionG;
                case VTyp.VtypGSerial:
                    return "VtypGSerial: " + m.SerialNumberG;
                case VTyp.VtypGTypename:
                    return "VtypGTypename: " + m.TypeNameG;
                default:
                    return "...";
            }
        }
        public string helperGenericRequest(GenericReply m)
        {

            switch (m.GenericCommand)
            {
                case GenericCommand.GcPing:
                    return "GcPing";
                case GenericCommand.GcReset:
                    return "GcReset";
                case GenericCommand.GcGetSerial:
                    return "GcGetSerial";
                // Commands without their own label, such as GcStartFlash, show the data oneof
                // instead: an int as decimal text, a uuid as is, and "..." when nothing is set.
                default:
                    switch (m.DataCase)
                    {
                        case GenericReply.DataOneofCase.IntValue:
                            return Convert.ToString(m.IntValue);
                        case GenericReply.DataOneofCase.Uuid:
                            return m.Uuid;
                        default:
                            return "...";
                    }

            }

        }

        public string helperGatewayRequest(GatewayReply m)
        {
            switch (m.GatewayCommand)
            {
                case GatewayCommand.GwcGetInfo:
                    return "m17GwGetInfo...";
                case GatewayCommand.GwcGetState:
                    // String concatenation calls the enum's ToString, which gives the member name,
                    // or the number when the value has no name.
                    return "GwcGetState... = " + m.GwState;
                case GatewayCommand.GwcShutdown:
                    return "M17GwShutdown";
                default:
                    switch (m.DataCase)
                    {
                        case GatewayReply.DataOneofCase.IntValue:
                            return Convert.ToString(m.IntValue);
                        case GatewayReply.DataOneofCase.GwData:
                            return Convert.ToString(m.GwData);
                        default:
                            return "...";
                    }
            }
        }
        public string helperHubRequest(HubReply m)
        {


            // Dispatches on which command member is set; a reply with no command set returns
            // "...".
            switch (m.HubCommandCase)
            {
                case HubReply.HubCommandOneofCase.HubBurCommand:
                    switch (m.HubBurCommand)
                    {
                        case HubBurCommand.HbcGetDevice:
                            // If HubBurData is empty, the loop body never runs and ".." is
                            // returned.
                            foreach (var item in m.HubBurData)
                            {
                                switch (item.Vtyp)
                                {
                                    case VTyp.VtypBDescription:
                                        return "VtypBDescription: " + item.BurDescription;
                                    case VTyp.VtypBState:
                                        return "VtypBState: " + item.BurState;
                                    default:
                                        return "...";
                                }
                            }
                            return "..";

                        // Every bur command other than HbcGetDevice is formatted the same way from
                        // HubBurData.
                        default:
                            foreach (var item in m.HubBurData) {
                                switch (item.Vtyp) {
                                    case VTyp.VtypBDescription:
                                        return "VtypBDescription: " + item.BurDescription;
                                    case VTyp.VtypBState:
                                        return "VtypBState: " + item.BurState;
                                    default:
                                        return "...";
                                }
                            }
                            return "..";


                    }
                case HubReply.HubCommandOneofCase.HubBlockCommand:
                    switch (m.HubBlockCommand)
                    {
                        case HubBlockCommand.HcGetInfo:
                            // Uses BurDescription of the list's first item whatever its Vtyp; an
                            // empty list gives "...".
                            foreach (var item in m.HubBurData)
                            {
                                return "VtypBDescription: " + item.BurDescription;
                            }
                            return "...";
                        default:
                            return "...";
                    }
                default:
                    return "...";
            }
        }
    }
}
