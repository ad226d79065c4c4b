// Stand-in for the Windows service control manager (not here): each installed service is a file named after it in the folder SERVICE_CONTROL_FOLDER (default: <temp>/service-control) holding its status; every change of state is appended to events.log there.
namespace System.ServiceProcess;

public enum ServiceControllerStatus
{
    Stopped = 1,
    Running = 4
}

public class ServiceController : IDisposable
{
    private static readonly string ServicesFolder = Environment.GetEnvironmentVariable("SERVICE_CONTROL_FOLDER") is { Length: > 0 } folder
        ? folder
        : Path.Combine(Path.GetTempPath(), "service-control");

    private readonly string _name;
    private readonly string _statusFile;

    public ServiceController(string name)
    {
        _name = name;
        _statusFile = Path.Combine(ServicesFolder, name);
    }

    /// <summary>
    /// The file is read again on every access, whereas the .NET class caches the status until
    /// Refresh is called.
    /// </summary>
    public ServiceControllerStatus Status => File.Exists(_statusFile)
        ? Enum.Parse<ServiceControllerStatus>(File.ReadAllText(_statusFile).Trim(), ignoreCase: true)
        : throw new InvalidOperationException($"Service {_name} was not found on computer '.'.");

    /// <summary>
    /// The status switches at once, without the StartPending or StopPending states that a real
    /// Windows service passes through.
    /// </summary>
    public void Start() => SetStatus(ServiceControllerStatus.Running);

    public void Stop() => SetStatus(ServiceControllerStatus.Stopped);

    public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
    {
        var until = DateTime.UtcNow + timeout;
        while (Status != desiredStatus)
        {
            if (DateTime.UtcNow >= until)
            {
                throw new TimeoutException($"Service {_name} did not reach {desiredStatus} in {timeout}.");
            }

            Thread.Sleep(100);
        }
    }

    public void Dispose()
    {
    }

    private void SetStatus(ServiceControllerStatus status)
    {
        if (Status == status)
        {
            throw new InvalidOperationException($"Service {_name} is already {status}.");
        }

        File.WriteAllText(_statusFile, status.ToString());
        File.AppendAllText(Path.Combine(ServicesFolder, "events.log"), $"{DateTime.Now:O} {_name} {status}{Environment.NewLine}");
    }
}
