using Xunit;
public class ProbeTests { [Fact] public void Iomap() { Assert.Equal("all", System.Environment.GetEnvironmentVariable("MONO_IOMAP")); } }
