// Stand-in for the engine's native side: managed versions of the internal calls that the game reaches.
// stubs/IcallBinder turns each extern of type T into a call to the method of the same name in TNatives
// (constructors: Construct), with the instance first, as the engine does when it registers its internal calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Managed imitations of the console's input, system and save-memory calls. Remote data is
	/// copied from the host's Input.remotes. Save-memory files are plain files in
	/// Settings.save_memory_folder, capped by Settings.save_memory_blocks (16 KiB each, with every
	/// file rounded up) and by Settings.save_memory_nodes. Each NVFile, NVSystem or NVBanner object
	/// gets one Operation record, held in a weak table keyed by that object. Most calls store their
	/// result code, open stream, lengths or check flags in that record, and the getters read them
	/// back, with completion always reported true. ReadImpl, WriteImpl and GetLengthImpl use the
	/// stream stored by OpenImpl. Banners become big-endian UTF-16 of the title, a newline and the
	/// comment, in unmanaged memory.
	/// </summary>
	static class WiiInputNatives
	{
		public static WiiRemoteData GetRemoteData(uint chan)
		{
			HostRemote remote = Input.remotes[chan];
			WiiRemoteData data = new WiiRemoteData();
			data.deviceType = remote.connected ? WiiDeviceType.Core : WiiDeviceType.NotFound;
			data.hold = remote.held;
			data.before = remote.before;
			data.position = remote.pointer;
			data.horizon = remote.horizon;
			data.acceleration = remote.Motion();
			return data;
		}

		/// <summary>
		/// The stand-in's remotes always point.
		/// </summary>
		public static void EnableDPD(uint chan)
		{
		}
	}

	static class WiiOSNatives
	{
		public static void ReturnToDataManager()
		{
			Player.Print("data management");
			Player.ended = true;
		}
	}

	/// <summary>
	/// What the save memory keeps of each operation: every operation finishes at once.
	/// </summary>
	sealed class Operation
	{
		public WiiNand.Error result;
		public FileStream file;
		public uint length;
		public uint read_write_bytes;
		public uint check_result;
		public string banner;
	}

	static class NVBaseNatives
	{
		static readonly ConditionalWeakTable<object, Operation> operations = new ConditionalWeakTable<object, Operation>();

		internal static Operation Of(object owner) { return operations.GetOrCreateValue(owner); }

		internal static string PathOf(string name) { return Path.Combine(Settings.save_memory_folder, name); }

		internal static void Finish(object owner, WiiNand.Error result) { Of(owner).result = result; }

		public static bool get_success(NVBase self) { return Of(self).result == WiiNand.Error.OK; }
		public static WiiNand.Error get_result(NVBase self) { return Of(self).result; }
		public static WiiNand.Error get_asyncResult(NVBase self) { return Of(self).result; }
		public static bool get_completed(NVBase self) { return true; }

		/// <summary>
		/// Blocks of 16 KiB and nodes (files) that the files in the save memory take.
		/// </summary>
		internal static void Usage(out int blocks, out int nodes)
		{
			blocks = 0;
			nodes = 0;
			Directory.CreateDirectory(Settings.save_memory_folder);
			foreach(string file in Directory.GetFiles(Settings.save_memory_folder))
			{
				blocks += (int)((new FileInfo(file).Length + 16383) / 16384);
				nodes++;
			}
		}
	}

	static class NVFileNatives
	{
		public static void Construct(NVFile self) { }

		public static void Dispose(NVFile self) { CloseImpl(self); }

		public static void CreateImpl(NVFile self, string name, int perm, byte attr)
		{
			int blocks, nodes;
			NVBaseNatives.Usage(out blocks, out nodes);
			if(File.Exists(NVBaseNatives.PathOf(name)))
			{
				NVBaseNatives.Finish(self, WiiNand.Error.Exists);
			}
			else if(nodes >= Settings.save_memory_nodes)
			{
				NVBaseNatives.Finish(self, WiiNand.Error.MaxFiles);
			}
			else
			{
				File.WriteAllBytes(NVBaseNatives.PathOf(name), new byte[0]);
				NVBaseNatives.Finish(self, WiiNand.Error.OK);
			}
		}

		public static void OpenImpl(NVFile self, string name, WiiNand.Access access)
		{
			Operation operation = NVBaseNatives.Of(self);
			if(!File.Exists(NVBaseNatives.PathOf(name)))
			{
				operation.result = WiiNand.Error.NotExists;
				return;
			}
			operation.file = new FileStream(NVBaseNatives.PathOf(name), FileMode.Open, access == WiiNand.Access.Read ? FileAccess.Read : FileAccess.ReadWrite);
			operation.result = WiiNand.Error.OK;
		}

		public static void ReadImpl(NVFile self, IntPtr ptr, int size)
		{
			Operation operation = NVBaseNatives.Of(self);
			byte[] bytes = new byte[size];
			int read = operation.file.Read(bytes, 0, size);
			Marshal.Copy(bytes, 0, ptr, read);
			operation.read_write_bytes = (uint)read;
			operation.result = WiiNand.Error.OK;
		}

		public static void WriteImpl(NVFile self, IntPtr ptr, int size)
		{
			Operation operation = NVBaseNatives.Of(self);
			int blocks, nodes;
			NVBaseNatives.Usage(out blocks, out nodes);
			if(blocks + (size + 16383) / 16384 > Settings.save_memory_blocks)
			{
				operation.result = WiiNand.Error.MaxBlocks;
				return;
			}
			byte[] bytes = new byte[size];
			Marshal.Copy(ptr, bytes, 0, size);
			operation.file.Write(bytes, 0, size);
			operation.read_write_bytes = (uint)size;
			operation.result = WiiNand.Error.OK;
		}

		public static void CloseImpl(NVFile self)
		{
			Operation operation = NVBaseNatives.Of(self);
			if(operation.file != null)
			{
				operation.file.Dispose();
				operation.file = null;
			}
			operation.result = WiiNand.Error.OK;
		}

		public static void GetLengthImpl(NVFile self)
		{
			Operation operation = NVBaseNatives.Of(self);
			operation.length = (uint)operation.file.Length;
			operation.result = WiiNand.Error.OK;
		}

		public static uint get_length(NVFile self) { return NVBaseNatives.Of(self).length; }
		public static uint get_readWriteBytes(NVFile self) { return NVBaseNatives.Of(self).read_write_bytes; }
	}

	static class NVSystemNatives
	{
		public static void Construct(NVSystem self) { }

		public static void Dispose(NVSystem self) { }

		public static void DeleteImpl(NVSystem self, string name)
		{
			if(!File.Exists(NVBaseNatives.PathOf(name)))
			{
				NVBaseNatives.Finish(self, WiiNand.Error.NotExists);
				return;
			}
			File.Delete(NVBaseNatives.PathOf(name));
			NVBaseNatives.Finish(self, WiiNand.Error.OK);
		}

		/// <summary>
		/// Whether blocks more blocks and nodes more files fit in the save memory.
		/// </summary>
		public static void CheckImpl(NVSystem self, int blocks, int nodes)
		{
			int used_blocks, used_nodes;
			NVBaseNatives.Usage(out used_blocks, out used_nodes);
			uint result = 0;
			if(used_blocks + blocks > Settings.save_memory_blocks)
			{
				result |= (uint)WiiNand.CheckResult.InsufficientSystemSpace;
			}
			if(used_nodes + nodes > Settings.save_memory_nodes)
			{
				result |= (uint)WiiNand.CheckResult.InsufficientSystemInode;
			}
			NVBaseNatives.Of(self).check_result = result;
			NVBaseNatives.Finish(self, WiiNand.Error.OK);
		}

		public static uint get_checkResult(NVSystem self) { return NVBaseNatives.Of(self).check_result; }

		public static bool TestCheckResult(NVSystem self, WiiNand.CheckResult flag) { return (NVBaseNatives.Of(self).check_result & (uint)flag) != 0; }
	}

	static class NVBannerNatives
	{
		public static void Construct(NVBanner self, uint flags, string title, string comment)
		{
			NVBaseNatives.Of(self).banner = title + "\n" + comment;
		}

		public static void Dispose(NVBanner self) { }

		/// <summary>
		/// The banner as its title and comment in UTF-16, one after the other.
		/// </summary>
		public static IntPtr CreateBufferImpl(NVBanner self, out int size)
		{
			byte[] bytes = Encoding.BigEndianUnicode.GetBytes(NVBaseNatives.Of(self).banner);
			size = bytes.Length;
			IntPtr ptr = Marshal.AllocHGlobal(size);
			Marshal.Copy(bytes, 0, ptr, size);
			return ptr;
		}
	}

	static class AlignedBufferNatives
	{
		public static IntPtr AllocBuffer(AlignedBuffer self, int size, AlignedBuffer.Memory mem, int alignmem)
		{
			return Marshal.AllocHGlobal(size);
		}

		public static void DestroyAlignedBuffer(AlignedBuffer self, AlignedBuffer.Memory mem)
		{
			Marshal.FreeHGlobal(self.ptr);
		}

		public static void CopyTo(AlignedBuffer self, byte[] destination, int source_offset, int copy_size)
		{
			Marshal.Copy(self.ptr + source_offset, destination, 0, copy_size);
		}

		public static void CopyFrom(AlignedBuffer self, byte[] source, int source_offset, int this_offset, int copy_size)
		{
			Marshal.Copy(source, source_offset, self.ptr + this_offset, copy_size);
		}
	}
}
