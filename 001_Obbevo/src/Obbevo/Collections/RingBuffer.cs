/*
 * Fixed-capacity circular buffer in which Add writes at end_ and, once the buffer is full,
 * overwrites the oldest slot by moving start past it. start stays -1 until the first Add. ToArray
 * copies the items oldest first and splits the copy when the data wraps past the end of the array.
 */
namespace Obbevo.Collections
{
  using System;
  using Microsoft.FSharp.Core;
  using Microsoft.FSharp.Collections;

  [Serializable]
  [Microsoft.FSharp.Core.CompilationMappingAttribute(Microsoft.FSharp.Core.SourceConstructFlags.ObjectType)]
  public partial class RingBuffer<T>
  {
    internal T[] buffer;
    internal int start;
    internal int end_;

    /// <summary>
    /// Indexes the raw array rather than counting from start, so Item(0) is the oldest item only
    /// while start is 0.
    /// </summary>
    public T Item(int i)
    {
      return this.buffer[i];
    }

    public void Add(T item)
    {
      this.buffer[this.end_] = item;

      // When start equals end_, the write just replaced the oldest item, so start moves one slot
      // forward; with capacity 4, start 0 and end_ 0, the call ends with start 1 and end_ 1.
      if (this.start == -1)
        this.start = 0;
      else if (this.start == this.end_)
        this.start = (this.start + 1) % this.buffer.Length;

      this.end_ = (this.end_ + 1) % this.buffer.Length;
    }

    public T[] ToArray()
    {
      RingBuffer<T> ringBuffer = this;
      T[] ts = ArrayModule.ZeroCreate<T>(ringBuffer.Count);

      if (ts.Length > 0)
      {
        if (ringBuffer.start < ringBuffer.end_)
        {
          for (int index = 0; index < ringBuffer.end_; ++index)
            ts[index] = ringBuffer.buffer[index];
        }
        else
        {
          // Wrapped case, with capacity 4, start 2 and end_ 1: buffer[2] and buffer[3] go to ts[0]
          // and ts[1], then tailLength 2 places buffer[0] at ts[2].
          for (int index = ringBuffer.start; index < ringBuffer.buffer.Length; ++index)
            ts[index - ringBuffer.start] = ringBuffer.buffer[index];

          int tailLength = ringBuffer.buffer.Length - ringBuffer.start;
          for (int index = 0; index < ringBuffer.end_; ++index)
            ts[tailLength + index] = ringBuffer.buffer[index];
        }
      }

      return ts;
    }
  }
}
