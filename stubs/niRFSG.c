/*
 * A plain stand-in for the RF signal generator's native driver, for machines that have neither
 * the driver nor a device. It is not the driver: it keeps each session's state in memory and
 * drives no hardware. The project's build compiles it with gcc into niRFSG_64.dll, the library
 * name that niRFSG.PInvoke imports in a 64-bit process; the 32-bit niRFSG.dll is not served.
 * It exports only the entry points that a public method of niRFSG calls, with the argument lists
 * of their [DllImport] declarations.
 *
 * Its values:
 * - Sessions: niRFSG_init and niRFSG_InitWithOptions return handles 1, 2, 3, ... (never reused);
 *   a handle that is zero, unknown or closed fails with ERR_INVALID_SESSION.
 * - Attributes: kept per session by (channel, id), typed int32, int64, real64, string or boolean.
 *   A read of an entry never set gives 0, "" or false; a read under another type fails.
 *   Seeded at open and after a reset: ChannelCount = 1, ArbMaxNumberWaveforms = 64,
 *   ArbWaveformQuantum = 4, ArbWaveformSizeMin = 8, ArbWaveformSizeMax = 1048576 (int32, on "").
 * - Errors: the codes and descriptions of the table errors[] below; the last one is kept for the
 *   session and for the calling thread.
 * - Strings written to a caller's buffer of a given size: copied whole and 0 returned when they
 *   fit; otherwise the first size-1 characters are copied and the size needed is returned.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

enum
{
	ERR_INVALID_SESSION = -250001,
	ERR_EMPTY_RESOURCE = -250002,
	ERR_TYPE_MISMATCH = -250003
};

static const struct
{
	int code;
	const char *description;
} errors[] = {
	{ 0, "No error" },
	{ ERR_INVALID_SESSION, "The session handle is not valid: it is zero, unknown or closed." },
	{ ERR_EMPTY_RESOURCE, "The resource name is empty." },
	{ ERR_TYPE_MISMATCH, "The attribute holds a value of another type than the one requested." },
};

enum { T_INT32, T_INT64, T_REAL64, T_STRING, T_BOOLEAN };

/* One keyed entry: an attribute (key: channel, id: attribute id). */
struct entry
{
	struct entry *next;
	char *key;
	int id;
	int type;
	int64_t i;
	double d;
	char *s;
};

struct session
{
	struct session *next;
	uintptr_t handle;
	int error_code;
	struct entry *attributes;
};

static struct session *sessions;
static uintptr_t last_handle;
static __thread int thread_error_code;

static const char *describe(int code)
{
	for (size_t n = 0; n < sizeof errors / sizeof errors[0]; n++)
		if (errors[n].code == code)
			return errors[n].description;
	return "Unknown error code.";
}

/* Keeps code as the last error of the session (when there is one) and of the thread. */
static int fail(struct session *s, int code)
{
	if (s)
		s->error_code = code;
	thread_error_code = code;
	return code;
}

static int put_string(const char *text, int size, char *buf)
{
	int need = (int)strlen(text) + 1;
	if (size >= need)
	{
		memcpy(buf, text, need);
		return 0;
	}
	if (size > 0)
	{
		memcpy(buf, text, size - 1);
		buf[size - 1] = 0;
	}
	return need;
}

static struct session *find_session(void *vi)
{
	for (struct session *s = sessions; s; s = s->next)
		if (vi && s->handle == (uintptr_t)vi)
			return s;
	return NULL;
}

static struct entry *find_entry(struct entry *list, const char *key, int id)
{
	for (; list; list = list->next)
		if (list->id == id && strcmp(list->key, key ? key : "") == 0)
			return list;
	return NULL;
}

static struct entry *add_entry(struct entry **list, const char *key, int id)
{
	struct entry *e = calloc(1, sizeof *e);
	e->key = strdup(key ? key : "");
	e->id = id;
	e->next = *list;
	*list = e;
	return e;
}

static void free_entry(struct entry *e)
{
	free(e->key);
	free(e->s);
	free(e);
}

static void remove_entry(struct entry **list, struct entry *e)
{
	while (*list != e)
		list = &(*list)->next;
	*list = e->next;
	free_entry(e);
}

static void clear_entries(struct entry **list)
{
	while (*list)
		remove_entry(list, *list);
}

/* The entry of (channel, id) made ready to hold a value of the given type. */
static struct entry *set_entry(struct session *s, const char *channel, int id, int type)
{
	struct entry *e = find_entry(s->attributes, channel, id);
	if (!e)
		e = add_entry(&s->attributes, channel, id);
	free(e->s);
	e->s = NULL;
	e->type = type;
	return e;
}

static void set_int32(struct session *s, const char *channel, int id, int value)
{
	set_entry(s, channel, id, T_INT32)->i = value;
}

static void set_int64(struct session *s, const char *channel, int id, int64_t value)
{
	set_entry(s, channel, id, T_INT64)->i = value;
}

static void set_real64(struct session *s, const char *channel, int id, double value)
{
	set_entry(s, channel, id, T_REAL64)->d = value;
}

static void set_string(struct session *s, const char *channel, int id, const char *value)
{
	set_entry(s, channel, id, T_STRING)->s = strdup(value ? value : "");
}

static void set_boolean(struct session *s, const char *channel, int id, unsigned short value)
{
	set_entry(s, channel, id, T_BOOLEAN)->i = value;
}

/* The entry of (channel, id) for a read as the given type: 0 with *e NULL when never set. */
static int get_entry(struct session *s, const char *channel, int id, int type, struct entry **e)
{
	*e = find_entry(s->attributes, channel, id);
	if (*e && (*e)->type != type)
		return fail(s, ERR_TYPE_MISMATCH);
	return 0;
}

static void seed(struct session *s)
{
	set_int32(s, "", 1050203, 1);       /* ChannelCount */
	set_int32(s, "", 1250454, 64);      /* ArbMaxNumberWaveforms */
	set_int32(s, "", 1250455, 4);       /* ArbWaveformQuantum */
	set_int32(s, "", 1250456, 8);       /* ArbWaveformSizeMin */
	set_int32(s, "", 1250457, 1048576); /* ArbWaveformSizeMax */
}

int niRFSG_InitWithOptions(char *resourceName, unsigned short idQuery, unsigned short reset, char *optionString, void **vi)
{
	*vi = NULL;
	if (!resourceName || !*resourceName)
		return fail(NULL, ERR_EMPTY_RESOURCE);
	struct session *s = calloc(1, sizeof *s);
	s->handle = ++last_handle;
	s->next = sessions;
	sessions = s;
	seed(s);
	if (optionString)
		set_string(s, "", 1050007, optionString); /* DriverSetup */
	*vi = (void *)s->handle;
	return 0;
}

int niRFSG_init(char *resourceName, unsigned short idQuery, unsigned short reset, void **vi)
{
	return niRFSG_InitWithOptions(resourceName, idQuery, reset, NULL, vi);
}

int niRFSG_close(void *vi)
{
	struct session *s = find_session(vi);
	if (!s)
		return fail(NULL, ERR_INVALID_SESSION);
	struct session **p = &sessions;
	while (*p != s)
		p = &(*p)->next;
	*p = s->next;
	clear_entries(&s->attributes);
	free(s);
	return 0;
}

/* Opens the body of an entry point on session vi: s is the session, or the call fails. */
#define SESSION(vi) \
	struct session *s = find_session(vi); \
	if (!s) \
		return fail(NULL, ERR_INVALID_SESSION)

int niRFSG_SetAttributeViInt32(void *vi, char *channel, int id, int value)
{
	SESSION(vi);
	set_int32(s, channel, id, value);
	return 0;
}

int niRFSG_SetAttributeViInt64(void *vi, char *channel, int id, int64_t value)
{
	SESSION(vi);
	set_int64(s, channel, id, value);
	return 0;
}

int niRFSG_SetAttributeViReal64(void *vi, char *channel, int id, double value)
{
	SESSION(vi);
	set_real64(s, channel, id, value);
	return 0;
}

int niRFSG_SetAttributeViString(void *vi, char *channel, int id, char *value)
{
	SESSION(vi);
	set_string(s, channel, id, value);
	return 0;
}

int niRFSG_SetAttributeViBoolean(void *vi, char *channel, int id, unsigned short value)
{
	SESSION(vi);
	set_boolean(s, channel, id, value);
	return 0;
}

int niRFSG_GetAttributeViInt32(void *vi, char *channel, int id, int *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_INT32, &e);
	*value = e && !status ? (int)e->i : 0;
	return status;
}

int niRFSG_GetAttributeViInt64(void *vi, char *channel, int id, int64_t *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_INT64, &e);
	*value = e && !status ? e->i : 0;
	return status;
}

int niRFSG_GetAttributeViReal64(void *vi, char *channel, int id, double *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_REAL64, &e);
	*value = e && !status ? e->d : 0;
	return status;
}

int niRFSG_GetAttributeViBoolean(void *vi, char *channel, int id, unsigned short *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_BOOLEAN, &e);
	*value = e && !status ? (unsigned short)e->i : 0;
	return status;
}

int niRFSG_GetAttributeViString(void *vi, char *channel, int id, int size, char *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_STRING, &e);
	return status ? status : put_string(e ? e->s : "", size, value);
}

int niRFSG_GetError(void *vi, int *code, int size, char *description)
{
	struct session *s = find_session(vi);
	*code = s ? s->error_code : thread_error_code;
	int need = put_string(describe(*code), size, description);
	return size > 0 ? 0 : need;
}

int niRFSG_error_message(void *vi, int code, char *message)
{
	strcpy(message, describe(code));
	return 0;
}
