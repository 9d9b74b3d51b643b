/*
 * Command codes for the doorbell's sound player: playback and volume commands take 0x01 to 0x09,
 * and status queries start at 0x42.
 */
namespace CommunicLib.Devices.DoorBell.Data
{
    #region ENUMS
    public enum DoorBell_Data_BellCommands : int
    {
        None = 0x00,
        PlayNextTrack = 0x01, //     .这两个命令设备在播放状态有效
        PlayPrevTrack = 0x02,
        PlayGlobalTrack = 0x03, //     .指定播放一首曲目（和文件夹无关，是芯片内的所有歌曲的排序）
        IncreaseVolume = 0x04, //     .增大一个音量
        DecreaseVolume = 0x05, //     .减小一个音量
        SpecifyVolum = 0x06, //     .指定音量
        SpecifyEQ = 0x07, //     .指定EQ
        SpecifyPlaybackMode = 0x08, //     .指定回放模式
        SpecifyPlaybackSource = 0x09, //     .指定播放设备


        /// <summary>
        /// The query codes jump to 0x42, so no member has a value from 0x0A to 0x41.
        /// </summary>
        GetStatus = 0x42, //     .获取状态
        GetVolume = 0x43, //     .获取音量
        GetEQ = 0x44, //     .获取EQ
    }

    #endregion ENUMS

}
