// Replacement for the bound file-browser Java library (not served by any registry here): its
// listener interfaces, with Java's names.
using android.view;
using tellh.com.recyclertreeview_lib;

namespace com.fenlenor
{
	public interface ClickListener
	{
		void onClick (object holder, TreeNode node);
	}

	public interface LongClickListener
	{
		void onLongClick (object holder, TreeNode node);
	}

	public interface MenuClickListener
	{
		void onClick (MenuItem item, object holder, TreeNode node);
	}

	public interface ExitListener
	{
		void onExit (int result);
	}

	public interface FileSystemChangeListener
	{
		void onFileSystemChange (string oldPath, string newPath, int eventType);
	}

	public interface StringCallbackRunnable
	{
		void run (string result);
	}
}

namespace com.fenlenor.general
{
	public interface IntegerCallbackRunnable
	{
		void run (string result);
	}
}
