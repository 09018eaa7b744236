// A short program that uses the eGrabber .NET library: discover, open a camera, configure it,
// acquire a few frames, handle one kind of event, and save a frame as an RGB bitmap.
using System;
using System.IO;
using Euresys.EGrabber;

/// <summary>
/// Runs a minimal acquisition from start to finish. It creates the GenTL entry object, lists the
/// grabbers it finds, opens the first camera in an EGrabber and writes four remote features. It
/// then hooks a CicData event callback and pops five buffers, printing each buffer's info and
/// converting only the first one to RGB8 for saving. Every resource is held by a using declaration,
/// so all of them are disposed in reverse order when Main ends.
/// </summary>
class Program
{
    static void Main(string[] args)
    {
        var imagePath = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "egrabber-frame-N.bmp");

        using var gentl = new EGenTL();
        Console.WriteLine($"Producer: {gentl.GcGetInfo<string>(TL_INFO_CMD.TL_INFO_PATHNAME)}");

        using var discovery = new EGrabberDiscovery(gentl);
        discovery.Discover();
        Console.WriteLine($"Found {discovery.GrabberCount} grabbers and {discovery.CameraCount} cameras");
        foreach (var info in discovery.EGrabbers)
            Console.WriteLine($"  grabber {info.InterfaceIndex}/{info.DeviceIndex}/{info.StreamIndex}: {info.DeviceID} ({info.DeviceUserID})");

        // Takes the first discovered camera, so discovery must have found at least one.
        using var camera = discovery.Cameras[0];
        using var grabber = new EGrabber(camera);
        Console.WriteLine($"Opened {grabber}");

        grabber.Remote.Set("Width", 320);
        grabber.Remote.Set("Height", 240);
        grabber.Remote.Set("PixelFormat", "Mono8");
        grabber.Remote.Set<double>("ExposureTime", 5000.0);

        grabber.RegisterEventCallback<CicData>((g, data) =>
            Console.WriteLine($"  event {data.NumId} for frame {data.Context1} at {data.Timestamp} us"));
        grabber.EnableEvent(EventType.CicData);

        grabber.ReallocBuffers(3);
        // The 5 passed to Start equals the number of loop iterations below.
        grabber.Start(5);
        for (var i = 0; i < 5; ++i)
        {
            // A using declaration in the loop body disposes the buffer at the end of each
            // iteration, before the next ScopedBuffer is constructed.
            using var buffer = new ScopedBuffer(grabber, 1000);
            var frameId = buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_FRAMEID);
            var width = buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_WIDTH);
            var height = buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_DELIVERED_IMAGEHEIGHT);
            var timestamp = buffer.GetInfo<ulong>(BUFFER_INFO_CMD.BUFFER_INFO_TIMESTAMP);
            Console.WriteLine($"Frame {frameId}: {width}x{height} at {timestamp} us");
            grabber.ProcessEvent(EventType.CicData, 1000);
            if (i == 0)
            {
                using var rgb = buffer.Convert("RGB8");
                rgb.SaveToDisk(imagePath, (int)frameId);
            }
        }
        grabber.Stop();
        // Replace rewrites the default name, so /tmp/egrabber-frame-N.bmp prints as
        // /tmp/egrabber-frame-0.bmp. A user path without -N. prints unchanged.
        Console.WriteLine($"Saved frame 0 as {imagePath.Replace("-N.", "-0.")}");
    }
}
