/*
 * Groups device objects by the communication resource they use, so that several devices can share
 * one link. It routes each device's open, close, read and write requests to that shared link. Each
 * link wraps an OSIApplicationLayer built from one resource string and keeps a list of device
 * entries, each with its own online flag. Callers add a device with its resource, open it, then
 * pass PollItem objects to Write and Read. Lookups search every link for the device by Equals, or
 * by its ToString text in the name-based overloads.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using DeviceInterface.Communications;

namespace GarbeLor.Communications
{
	public class CommManager
	{
		public delegate void ReceiveNotification(int messageId, MemoryStream stream);

		/// <summary>
		/// Result codes returned by the management methods; None means success.
		/// </summary>
		public enum Error
		{
			None,
			InvalidDevice,
			DuplicateDevice,
			InvalidPort,
			PortError
		};

		/// <summary>
		/// A device object sits in at most one link, because Add rejects any device that FindLink
		/// already locates.
		/// </summary>
		private Collection<Link> links = new Collection<Link>();
		
		private ToolStripStatusLabel statusPoll;
		public ToolStripProgressBar progressBar;

		public CommManager()
		{
		}

		public void Reset()
		{
			// Closes every link's layer and then forgets all links, so devices must be added again
			// afterwards.
			foreach (Link link in links)
			{
                link.Close();
			}
			links.Clear();
		}

		public void Dispose()
		{
		}

		public void SetDecorations(ToolStripStatusLabel pImage, ToolStripProgressBar pBar)
		{
			statusPoll = pImage;
			progressBar = pBar;
			progressBar.Style = ProgressBarStyle.Continuous;
		}

		public List<string> GetNotes(Object pDevice)
		{
			Link link = FindLink(pDevice);
			// An unknown device gives null rather than an empty list.
			if(link == null) return null;

			return link.Notes;
		}

		public void ClearNotes(Object pDevice)
		{
			Link link = FindLink(pDevice);
			if(link != null) link.ClearNotes();
           
		}

		public Error Add(Object pDevice, string pComResource)
		{
            // The duplicate check runs before the port check, so a known device passed with an
            // empty resource still reports DuplicateDevice.
            if (FindLink(pDevice) != null) return Error.DuplicateDevice;
            if (pComResource == null || pComResource == string.Empty) return Error.InvalidPort;
            
            foreach (Link link in links)
            {
                // A device joins an existing link only when the link's text equals the requested
                // resource under an ordinal, case-sensitive comparison, so "COM1" and "com1"
                // produce two links.
                if (link.ToString().Equals(pComResource))
                {
                    link.Add(pDevice);
                    return Error.None;
                }
            }
            Link newLink = new Link(pComResource);
            newLink.Add(pDevice);
            // Only a new link receives the status label: whatever SetDecorations stored last, or
            // null if it was never called before this Add.
            newLink.SetDecoration(statusPoll);
            links.Add(newLink);
            return Error.None;
		}

		public Error Delete(Object pDevice)
		{
			Link link = FindLink(pDevice);
			if(link != null)
			{
				// An online device is closed first, so the shared link can shut down if this was
				// its last online user.
				if(link.Find(pDevice).isOnline) Close(pDevice);
				link.Delete(pDevice);
				return Error.None;
			}
			return Error.InvalidDevice;
		}

        public Error Delete(string pDeviceName)
        {
            Link link = FindLink(pDeviceName);
            if (link != null)
            {
                // Matches on the device's ToString text; only the first matching entry is closed
                // and removed.
                foreach (Link.DeviceData data in link.devices)
                {
                    if (data.devObj != null && data.devObj.ToString().Equals(pDeviceName))
                    {
                        if (data.isOnline) Close(data.devObj);
                        link.Delete(data.devObj);
                        return Error.None;
                    }
                }
            }
            return Error.InvalidDevice;
        }

		public Error Open(Object pDevice)
		{
			Link link = FindLink(pDevice);
			if(link != null)
			{
                Link.DeviceData data = link.Find(pDevice);
                // The link is opened on every Open call, even when another device already uses it;
                // this device's flag takes the result.
                data.isOnline = link.Open();
                if (!(data.isOnline)) return Error.PortError;
                return Error.None;
			}
		 
			return Error.InvalidDevice;
		}

        public Error SetOptions(Object pDevice, String options)
        {
            Link link = FindLink(pDevice);
            if (link != null)
            {
                 // Options are set on the whole link, so they reach every device sharing it.
                 link.SetOptions(options);
                 return Error.None;
            }
           
            return Error.InvalidDevice;
        }

		public Error Close(Object pDevice)
		{
			Link link = FindLink(pDevice);
			if(link != null)
			{
                Link.DeviceData data = link.Find(pDevice);
                // Only this device is marked offline; the loop keeps the link open while any other
                // device on it is still online. Example: with A and B online on one link, Close(A)
                // returns with the link open, and a later Close(B) closes it.
                data.isOnline = false;
        		foreach (Link.DeviceData dev in link.devices)
				{
					if (dev.isOnline) return Error.None;
				}
				link.Close();
				return Error.None;
			}
		 
			return Error.InvalidDevice;
		}

		public bool IsOnline(Object pDevice)
		{
			Link link = FindLink(pDevice);
            if(link == null) return false;
			Link.DeviceData data = link.Find(pDevice);
            return (data.isOnline);
		}

		public bool IsLinkActive(Object pDevice)
		{
			Link link = FindLink(pDevice);
            if(link == null) return false;
            // Reports the layer's own state, which is separate from the device's online flag.
            return link.IsActive;
		}

		public int Write(Object pDevice, PollItem item)
		{
			Link link = FindLink(pDevice);
			// -1 marks an unknown device; any other value comes straight from the layer's Output.
			if(link == null) return -1;
			return link.Output(item);
		}

		public int Read(Object pDevice, PollItem item)
		{
			Link link = FindLink(pDevice);
			if(link == null) return -1;
			return link.Input(item);
		}
		
		private Link FindLink(Object pDevice)
		{
			foreach (Link link in links)
			{
				// The first link holding an entry equal to the device is returned.
				if(link.Find(pDevice) != null) return link;
			}

			return null;
		}

        private Link FindLink(string pDeviceName)
        {
            foreach (Link link in links)
            {
                foreach (Link.DeviceData device in link.devices)
                {
                    if (device.devObj.ToString().Equals(pDeviceName)) return link;
                }
            }
            return null;
        }

		/// <summary>
		/// Searches all links for the device's entry and returns null when none holds it.
		/// </summary>
		private Link.DeviceData FindDeviceData(Object pDevice)
		{
			foreach (Link link in links)
			{
				Link.DeviceData data = link.Find(pDevice);
				if(data != null) return data;
			}
			return null;
		}

		private class Link
		{
			private OSIApplicationLayer api;
            public bool IsActive { get { return (api.IsActive); } }

			/// <summary>
			/// Holds one entry for each device sharing this link, each entry with its own online
			/// flag.
			/// </summary>
			public Collection<DeviceData> devices = new Collection<DeviceData>();

			public List<string> Notes { get { return api.Notes; } }
			public void ClearNotes()
			{
				List<string> notes = api.Notes;
				// Guards against a layer whose notes list is null.
				if(notes != null) notes.Clear();
			}

			public Link(String pComResource)
			{
				api = new OSIApplicationLayer(pComResource);
			}

			public int Output(PollItem item)
			{
                return(api.Output(item));
			}

			public int Input(PollItem item)
			{
                return(api.Input(item));
			}

			public DeviceData Find(Object pDevice)
			{
				if(pDevice != null)
				{
					foreach (DeviceData data in devices)
					{
						// Entries with a null object never match, and a null query returns null
						// without searching.
						if(data.devObj != null && data.devObj.Equals(pDevice)) return data;
					}
				}
				return null;
			}

			public bool Open()
			{
                return (api.Open());
			}

			public void Close()
			{
				devices.Clear();
                api.Close();
			}

			public void SetDecoration(ToolStripStatusLabel label)
			{
				api.SetDecoration(label);
			}

			public void SetOptions(String options)
			{
				api.SetOptions(options);
			}

			public bool Add(Object pDevice)
			{
				// Never checks for duplicates; CommManager.Add does that before calling here.
				devices.Add(new DeviceData(pDevice));
				return true;
			}

			public bool Delete(Object pDevice)
			{
				DeviceData data = Find(pDevice);
				if(data != null)
				{
					devices.Remove(data);
					return true;
				}
				return false;
			}

			public class DeviceData
			{
                public bool isOnline = false;
				public Object devObj = null;

				public DeviceData(Object pDevice)
				{
                    isOnline = false;
					devObj = pDevice;
				}
			}


			/// <summary>
			/// Add compares this text with requested resources to decide whether a device shares
			/// this link.
			/// </summary>
			public override string ToString()
			{
				return api.ToString();
			}
		}
	}
}
