/// <summary>
/// Keeps the state of a multi-threaded exchange run: the Workers thread array, file and chunk-group
/// lists, and a shared progress count.
/// </summary>
public class ExchangeWorker
{
    private ArgumentHandler argumentHandler;

    private CL.BLLClient.ClientDataExchange dataExchange;

    private int counter = 0;

    private int remainingTime;

    public System.Threading.Thread[] Workers;

    private string tempDirectory = "./save_dir_tmp/";

    private int chunkSize = 512;

    /// <summary>
    /// 1048576 equals 1024 times 1024, written as a long literal.
    /// </summary>
    private long blockSize = 1048576L;

    private string fileName;

    private string filePath;

    private string remotePath;

    private string token;

    private string message;

    private short command;

    private System.Collections.Generic.List<string> fileList;

    private System.Collections.Generic.List<System.Collections.Generic.List<int>> chunkGroups;

    private bool isRunning = false;

    /// <summary>
    /// Volatile, so every thread reads the latest count.
    /// </summary>
    private volatile int completedCount = 0;

    private object syncRoot;

    private ActivityLogger logger;
}
