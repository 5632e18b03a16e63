/* Stand-in for Windows' RegisterHotKey and UnregisterHotKey (user32), which Mono lacks; built into
   libuser32.so beside each program. It keeps the hotkeys in a table: an id is held once per window
   and a key combination once in all. It never raises WM_HOTKEY: there is no global keyboard hook. */
#include <stdint.h>

#define MAX_HOTKEYS 256

struct hotkey { intptr_t window; int id; unsigned modifiers, key; };

static struct hotkey table[MAX_HOTKEYS];
static int count;

static int find(intptr_t window, int id)
{
	for (int i = 0; i < count; i++)
		if (table[i].window == window && table[i].id == id)
			return i;
	return -1;
}

int RegisterHotKey(intptr_t window, int id, unsigned modifiers, unsigned key)
{
	if (count == MAX_HOTKEYS || find(window, id) >= 0)
		return 0;
	for (int i = 0; i < count; i++)
		if (table[i].modifiers == modifiers && table[i].key == key)
			return 0;
	table[count++] = (struct hotkey){ window, id, modifiers, key };
	return 1;
}

int UnregisterHotKey(intptr_t window, int id)
{
	int i = find(window, id);
	if (i < 0)
		return 0;
	table[i] = table[--count];
	return 1;
}
