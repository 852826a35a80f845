// Java side of the JVM stand-in: the java.* classes that the Java-side code uses, with Java's
// names. Strings are C# strings; Java collections hold Java-side values (strings, boxed
// primitives, Java-side objects).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace java.lang
{
	public class Object
	{
		/// <summary>
		/// This gives the short C# type name; Java gives the fully qualified class name before the
		/// '@'.
		/// </summary>
		public virtual string toString () => GetType ().Name + "@" + GetHashCode ().ToString ("x");
		public override string ToString () => toString ();
	}

	public interface Runnable
	{
		void run ();
	}
}

namespace java.io
{
	public class File : java.lang.Object
	{
		readonly string path;

		public File (string pathname) { path = pathname; }

		public virtual string getPath () => path;
		public virtual string getName () => System.IO.Path.GetFileName (path.TrimEnd ('/'));
		public override string toString () => path;
	}
}

namespace java.util
{
	public interface Iterator
	{
		bool hasNext ();
		object? next ();
	}

	public interface Collection : IEnumerable<object?>
	{
		int size ();
		bool isEmpty ();
		bool contains (object? o);
		bool add (object? o);
		bool remove (object? o);
		void clear ();
		Iterator iterator ();
	}

	public interface List : Collection
	{
		object? get (int index);
		object? set (int index, object? element);
		void add (int index, object? element);
		object? remove (int index);
		int indexOf (object? o);
	}

	public class ArrayList : java.lang.Object, List
	{
		readonly List<object?> items = new ();

		public ArrayList () { }
		public ArrayList (IEnumerable<object?> c) { items.AddRange (c); }

		public virtual int size () => items.Count;
		public virtual bool isEmpty () => items.Count == 0;
		public virtual bool contains (object? o) => items.Contains (o);
		public virtual bool add (object? o) { items.Add (o); return true; }
		public virtual bool remove (object? o) => items.Remove (o);
		public virtual void clear () => items.Clear ();
		public virtual object? get (int index) => items [index];
		public virtual object? set (int index, object? element) { var old = items [index]; items [index] = element; return old; }
		public virtual void add (int index, object? element) => items.Insert (index, element);
		public virtual object? remove (int index) { var old = items [index]; items.RemoveAt (index); return old; }
		public virtual int indexOf (object? o) => items.IndexOf (o);
		public virtual Iterator iterator () => new Itr (this);
		public IEnumerator<object?> GetEnumerator () => items.ToList ().GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		sealed class Itr : java.lang.Object, Iterator
		{
			readonly ArrayList list;
			int cursor;

			public Itr (ArrayList list) { this.list = list; }
			public bool hasNext () => cursor < list.size ();
			public object? next () => list.get (cursor++);
		}
	}

	public class HashMap : java.lang.Object
	{
		internal readonly Dictionary<object, object?> entries = new ();

		/// <summary>
		/// Null keys find nothing here and cannot be stored; Java's HashMap allows one null key.
		/// </summary>
		public virtual object? get (object? key) => key != null && entries.TryGetValue (key, out var v) ? v : null;
		public virtual object? put (object key, object? value) { var old = get (key); entries [key] = value; return old; }
		public virtual bool containsKey (object? key) => key != null && entries.ContainsKey (key);
		public virtual object? remove (object? key) { var old = get (key); if (key != null) entries.Remove (key); return old; }
		public virtual int size () => entries.Count;
		public virtual void clear () => entries.Clear ();
	}
}
