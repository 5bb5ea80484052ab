namespace Dto
{
    /// <summary>
    /// Marker of every record that travels between the managed and the native side.
    /// </summary>
    public interface IDto
    {
    }

    /// <summary>
    /// Each of these interfaces extends IDto and adds no members, so any of them is accepted
    /// wherever an IDto is expected.
    /// </summary>
    public interface IDtoDateTime : IDto
    {
    }

    public interface IDtoDescriptorInfo : IDto
    {
    }

    public interface IDtoError : IDto
    {
    }

    public interface IDtoEvvovikServer : IDto
    {
    }

    public interface IDtoMediaData : IDto
    {
    }

    public interface IDtoPatientCreateData : IDto
    {
    }

    public interface IDtoPatientData : IDto
    {
    }

    public interface IDtoPatientDataList : IDto
    {
    }

    public interface IDtoPatientHead : IDto
    {
    }

    public interface IDtoPatientManager : IDto
    {
    }

    public interface IDtoPatientUpdateData : IDto
    {
    }

    public interface IDtoStatus : IDto
    {
    }

    public interface IDtoUserInfo : IDto
    {
    }
}
