// Stand-in for the fiscal device maker's library (Tremol.FP) and for the fiscal device
// behind it. Not the real library: the device is simulated by a text file named by the
// environment variable FP_DEVICE, one name=value a line. "port" and "baud" say where the
// device answers, "serial" is its factory number, and every other line is a setting under
// its path, e.g. GPR;IP=192.168.1.20. Commands that the device would print are written to
// standard output, the stand-in's paper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Tremol
{
    public class FP : IDisposable
    {
        string file;
        Dictionary<string, string> memory;

        public string Country { get; set; }

        public void OpenPort(string port, int baud, int attempts)
        {
            string path = Environment.GetEnvironmentVariable("FP_DEVICE");
            if (String.IsNullOrEmpty(path) || !File.Exists(path))
                throw new Exception("No device answers on " + port + ".");
            Dictionary<string, string> read = File.ReadAllLines(path)
                .Where(line => line.Contains("="))
                .ToDictionary(line => line.Substring(0, line.IndexOf('=')), line => line.Substring(line.IndexOf('=') + 1));
            string devicePort, deviceBaud;
            if (!read.TryGetValue("port", out devicePort) || devicePort != port
                || !read.TryGetValue("baud", out deviceBaud) || deviceBaud != baud.ToString())
                throw new Exception("No device answers on " + port + " at " + baud + ".");
            file = path;
            memory = read;
        }

        public void ClosePort()
        {
            memory = null;
        }

        public string GetFactoryNumber()
        {
            return Memory()["serial"];
        }

        // "NG;<group>;<name>;" answers { group, name, value } and "NR;<group>;<name>;" answers
        // { "NR", group, name, value }. The value is left out when the device holds none.
        public string[] SendCommandGetArray(string command)
        {
            string[] fields = command.Split(';');
            List<string> answer = fields.Take(3).ToList();
            if (fields[0] != "NR")
                answer.RemoveAt(0);
            string value;
            if (fields.Length > 2 && Memory().TryGetValue(fields[1] + ";" + fields[2], out value))
                answer.Add(value);
            return answer.ToArray();
        }

        // "NS;<group>;<name>;<value>;" and "NP;<group>;<name>;<value>;" store the value; every
        // other command is carried out by printing it.
        public void SendCommand(bool waitForAnswer, string command)
        {
            string[] fields = command.Split(';');
            Dictionary<string, string> device = Memory();
            if ((fields[0] == "NS" || fields[0] == "NP") && fields.Length == 5)
            {
                device[fields[1] + ";" + fields[2]] = fields[3];
                File.WriteAllLines(file, device.Select(setting => setting.Key + "=" + setting.Value));
            }
            else
            {
                Console.WriteLine(command);
            }
        }

        public void Dispose()
        {
            ClosePort();
        }

        Dictionary<string, string> Memory()
        {
            if (memory == null)
                throw new InvalidOperationException("The port is not open.");
            return memory;
        }
    }
}
