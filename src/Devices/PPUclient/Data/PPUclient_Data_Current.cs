/*
 * Holds one decoded current-data record. PPUclient_Device.Current_Read fills every field from a
 * 59-byte response in declaration order, as bytes, 32-bit floats and two timestamps converted to
 * DateTime.
 */
using System;
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.PPUclient.Data
{
  public class PPUclient_Data_Current : DeviceDataGroup
  {
    public byte Version;
    public byte PrepID;
    public DateTime A_RTU_DT;
    public DateTime A_PRP_DT;
    public float A_P;
    public float A_T;
    public float A_Qb;
    public float A_Vblo;
    public float A_Vbhi;
    public byte A_Valid;
    public float H_DVb;
    public byte H_Valid;
    public float D_DVb;
    public float D_Vblo;
    public float D_Vbhi;
    public byte D_Valid;
  }
}
