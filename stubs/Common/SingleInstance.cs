// Stand-in for the maker's common library (branolix.Common.Gui), written from the program's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace branolix.Common.Gui
{
    /// <summary>A form that is told when a later launch of the program hands over its arguments.</summary>
    public interface ISingleInstanceForm
    {
        SingleInstance Instance { get; set; }
        void SecondInstanceStarted(string[] args);
    }

    /// <summary>
    /// One process of the program per user at a time. The first process takes a lock file in the
    /// user's temp folder (FileStream.Lock: an fcntl lock under Mono, held across processes) and
    /// listens on a loopback port written to a file beside the lock. A later process that cannot
    /// take the lock sends its arguments there (one per line, UTF-8) and is not first. Within one
    /// process several instances share the lock; arguments go to the latest form still open.
    /// </summary>
    public class SingleInstance
    {
        private static readonly object sync = new object();
        private static readonly Dictionary<string, Holder> holders = new Dictionary<string, Holder>();

        private readonly Form form;
        private readonly string lockPath;
        private bool released;

        public SingleInstance(Form form, string[] args)
        {
            this.form = form;
            lockPath = GetLockPath(form);
            lock (sync)
            {
                Holder holder;
                if (!holders.TryGetValue(lockPath, out holder))
                {
                    holder = Holder.TryCreate(lockPath);
                    if (holder != null)
                        holders[lockPath] = holder;
                }
                if (holder != null)
                {
                    holder.Users.Add(this);
                    IsFirstInstance = true;
                }
            }

            if (IsFirstInstance)
            {
                ISingleInstanceForm target = form as ISingleInstanceForm;
                if (target != null)
                    target.Instance = this;
                if (form != null)
                {
                    form.FormClosed += delegate { Release(); };
                    form.Disposed += delegate { Release(); };
                }
            }
            else
            {
                SendArguments(lockPath + ".port", args ?? new string[0]);
            }
        }

        /// <summary>True when this process holds the program for this user.</summary>
        public bool IsFirstInstance { get; private set; }

        /// <summary>Whether this launch goes on (a later process's window closes itself).</summary>
        public static bool IsLaunchedSuccessfully(SingleInstance si)
        {
            return si != null && si.IsFirstInstance;
        }

        private void Release()
        {
            lock (sync)
            {
                if (released)
                    return;
                released = true;
                Holder holder;
                if (!holders.TryGetValue(lockPath, out holder))
                    return;
                holder.Users.Remove(this);
                if (holder.Users.Count == 0)
                {
                    holders.Remove(lockPath);
                    holder.Close();
                }
            }
        }

        private void Deliver(string[] args)
        {
            ISingleInstanceForm target = form as ISingleInstanceForm;
            if (target != null)
                target.SecondInstanceStarted(args);
        }

        private static string GetLockPath(Form form)
        {
            // Named after the form's program, so a process that hosts the form (a test run) and the
            // program itself share one lock.
            string app = form.GetType().Assembly.GetName().Name;
            string name = app + "." + Environment.UserName;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            return Path.Combine(Path.GetTempPath(), name + ".lock");
        }

        private static void SendArguments(string portPath, string[] args)
        {
            // The first process may still be writing its port file: try for a short while.
            for (int attempt = 0; attempt < 20; attempt++)
            {
                try
                {
                    int port = int.Parse(File.ReadAllText(portPath).Trim());
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, port);
                        using (NetworkStream stream = client.GetStream())
                        using (StreamWriter writer = new StreamWriter(stream, new UTF8Encoding(false)))
                        {
                            foreach (string arg in args)
                                writer.Write((arg ?? string.Empty) + "\n");
                        }
                    }
                    return;
                }
                catch (Exception)
                {
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>The lock, listener and port file one process holds for one lock path.</summary>
        private sealed class Holder
        {
            // The byte that is locked. The lock file itself stays in the temp folder: deleting it
            // on release would let a process that opened it just before lock the unlinked file
            // while the next one creates a new file and locks that, both being first. Checking
            // the path again would need a second handle on the file, and closing any handle drops
            // a process's fcntl locks under POSIX. No other handle on it is opened in this process.
            private const long LockOffset = 0;
            public readonly List<SingleInstance> Users = new List<SingleInstance>();
            private FileStream lockStream;
            private TcpListener listener;
            private string portPath;

            public static Holder TryCreate(string lockPath)
            {
                FileStream stream = null;
                try
                {
                    stream = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite,
                                            FileShare.ReadWrite | FileShare.Delete);
                    stream.Lock(LockOffset, 1);
                }
                catch (Exception)
                {
                    // Held by another process (or not lockable): not first.
                    if (stream != null)
                        stream.Dispose();
                    return null;
                }

                Holder holder = new Holder();
                holder.lockStream = stream;
                holder.portPath = lockPath + ".port";
                try
                {
                    holder.listener = new TcpListener(IPAddress.Loopback, 0);
                    holder.listener.Start();
                    int port = ((IPEndPoint)holder.listener.LocalEndpoint).Port;
                    File.WriteAllText(holder.portPath, port.ToString());
                    Thread thread = new Thread(holder.Listen);
                    thread.IsBackground = true;
                    thread.Name = "SingleInstance listener";
                    thread.Start();
                }
                catch (Exception)
                {
                    // Without a listener the process is still the first one; later launches
                    // then only stop themselves.
                }
                return holder;
            }

            private void Listen()
            {
                TcpListener current = listener;
                while (true)
                {
                    TcpClient client;
                    try
                    {
                        client = current.AcceptTcpClient();
                    }
                    catch (Exception)
                    {
                        return; // stopped
                    }
                    try
                    {
                        List<string> args = new List<string>();
                        using (client)
                        {
                            client.ReceiveTimeout = 5000;
                            using (StreamReader reader = new StreamReader(client.GetStream(), Encoding.UTF8))
                            {
                                string line;
                                while ((line = reader.ReadLine()) != null)
                                    args.Add(line);
                            }
                        }
                        SingleInstance target = null;
                        lock (sync)
                        {
                            if (Users.Count > 0)
                                target = Users[Users.Count - 1];
                        }
                        if (target != null)
                            target.Deliver(args.ToArray());
                    }
                    catch (Exception)
                    {
                        // A broken hand-over must not end the listener.
                    }
                }
            }

            public void Close()
            {
                try
                {
                    if (listener != null)
                        listener.Stop();
                }
                catch (Exception)
                {
                }
                try
                {
                    File.Delete(portPath);
                }
                catch (Exception)
                {
                }
                try
                {
                    lockStream.Unlock(LockOffset, 1);
                }
                catch (Exception)
                {
                }
                lockStream.Dispose();
            }
        }
    }
}
