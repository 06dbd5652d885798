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
 * - Waveforms, the script, configuration lists (with their step counts), exported terminals,
 *   stream endpoints (handles 1, 2, 3, ... a session), user data, the user-defined modulation
 *   waveform, whether the session is generating, and the self-calibration time: kept per
 *   session. A reset empties the attributes (and seeds them again), the waveforms, script, lists,
 *   exported terminals and endpoints, and stops generating.
 * - Calibration: the external calibration date is fixed at 2026-01-15 10:30:00; the external
 *   calibration password starts empty.
 * - self_test gives result 0 and "Self-test passed."; revision_query gives "Driver stand-in 1.0"
 *   and "No firmware: driver stand-in"; error_query gives code 0 and "No error".
 * - Errors: the codes and descriptions of the table errors[] below; the last one is kept for the
 *   session and for the calling thread.
 * - Strings written to a caller's buffer of a given size: copied whole and 0 returned when they
 *   fit; otherwise the first size-1 characters are copied and the size needed is returned.
 */
#include <stdint.h>
#include <stdlib.h>
#include <stdio.h>
#include <string.h>
#include <time.h>

enum
{
	ERR_INVALID_SESSION = -250001,
	ERR_EMPTY_RESOURCE = -250002,
	ERR_TYPE_MISMATCH = -250003,
	ERR_EMPTY_NAME = -250004,
	ERR_INVALID_DATA = -250005,
	ERR_UNKNOWN_WAVEFORM = -250006,
	ERR_EMPTY_SCRIPT = -250007,
	ERR_NOT_GENERATING = -250008,
	ERR_NOT_SOFTWARE_TRIGGER = -250009,
	ERR_NOT_EXPORTED = -250010,
	ERR_NO_ACTIVE_LIST = -250011,
	ERR_UNKNOWN_LIST = -250012,
	ERR_INVALID_RANGE = -250013,
	ERR_NOT_SELF_CALIBRATED = -250014,
	ERR_WRONG_PASSWORD = -250015,
	ERR_UNKNOWN_ENDPOINT = -250016,
	ERR_UNKNOWN_USER_DATA = -250017,
	ERR_INVALID_CHANNEL_INDEX = -250018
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
	{ ERR_EMPTY_NAME, "The name is empty." },
	{ ERR_INVALID_DATA, "The sample count is below 1 or the array is missing." },
	{ ERR_UNKNOWN_WAVEFORM, "No waveform of that name was allocated or written." },
	{ ERR_EMPTY_SCRIPT, "The script is empty." },
	{ ERR_NOT_GENERATING, "The session is not generating." },
	{ ERR_NOT_SOFTWARE_TRIGGER, "That trigger is not configured as a software trigger." },
	{ ERR_NOT_EXPORTED, "That signal was never exported." },
	{ ERR_NO_ACTIVE_LIST, "No configuration list is active." },
	{ ERR_UNKNOWN_LIST, "No configuration list of that name exists." },
	{ ERR_INVALID_RANGE, "The minimum is above the maximum." },
	{ ERR_NOT_SELF_CALIBRATED, "The device has not been self-calibrated." },
	{ ERR_WRONG_PASSWORD, "The old password is not the current one." },
	{ ERR_UNKNOWN_ENDPOINT, "No stream endpoint of that name was opened." },
	{ ERR_UNKNOWN_USER_DATA, "No user data is kept under that identifier." },
	{ ERR_INVALID_CHANNEL_INDEX, "The channel index is out of range." },
};

/* The attribute ids that the entry points read or write, as niRFSGProperties names them. */
enum
{
	ChannelCount = 1050203,
	DriverSetup = 1050007,
	ArbMaxNumberWaveforms = 1250454,
	ArbWaveformQuantum = 1250455,
	ArbWaveformSizeMin = 1250456,
	ArbWaveformSizeMax = 1250457,
	Frequency = 1250001,
	PowerLevel = 1250002,
	GenerationMode = 1150018,
	PowerLevelType = 1150043,
	OutputEnabled = 1250004,
	IqEnabled = 1250401,
	SignalBandwidth = 1150007,
	StartTriggerType = 1250458,
	DigitalEdgeStartTriggerSource = 1150002,
	DigitalEdgeStartTriggerEdge = 1250459,
	P2pEndpointFullnessStartTriggerLevel = 1150128,
	ScriptTriggerType = 1150019,
	DigitalEdgeScriptTriggerSource = 1150020,
	DigitalEdgeScriptTriggerEdge = 1150021,
	DigitalLevelScriptTriggerSource = 1150054,
	DigitalLevelScriptTriggerActiveLevel = 1150055,
	ConfigurationListStepTriggerType = 1150098,
	DigitalEdgeConfigurationListStepTriggerSource = 1150099,
	DigitalEdgeConfigurationListStepTriggerEdge = 1150103,
	RefClockSource = 1150001,
	RefClockRate = 1250322,
	PxiChassisClk10Source = 1150004,
	ActiveConfigurationList = 1150096,
	ActiveConfigurationListStep = 1150097
};

/* The trigger types of StartTriggerType, ScriptTriggerType and ConfigurationListStepTriggerType. */
enum { TRIGGER_NONE, TRIGGER_DIGITAL_EDGE, TRIGGER_SOFTWARE, TRIGGER_DIGITAL_LEVEL, TRIGGER_P2P_ENDPOINT_FULLNESS };

enum { T_INT32, T_INT64, T_REAL64, T_STRING, T_BOOLEAN };

/*
 * One keyed entry: an attribute (key: channel, id: attribute id, value in i, d or s), a waveform
 * (key: name, i: sample count, data: I/Q pairs of doubles), a configuration list (key: name,
 * i: step count), an exported terminal (key: signal identifier, id: signal, s: terminal), a
 * stream endpoint (key: name, i: handle) or user data (key: identifier, i: size, data).
 */
struct entry
{
	struct entry *next;
	char *key;
	int id;
	int type;
	int64_t i;
	double d;
	char *s;
	void *data;
};

struct session
{
	struct session *next;
	uintptr_t handle;
	int error_code;
	struct entry *attributes, *waveforms, *lists, *exports, *endpoints, *user_data;
	char *script;
	char *password;
	signed char *modulation_waveform;
	int generating;
	uint32_t last_endpoint;
	time_t self_calibrated;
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
	free(e->data);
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

/* The entry of (channel, id) for a read as the given type: NULL when never set or on a failure. */
static int get_entry(struct session *s, const char *channel, int id, int type, struct entry **e)
{
	*e = find_entry(s->attributes, channel, id);
	if (*e && (*e)->type != type)
	{
		*e = NULL;
		return fail(s, ERR_TYPE_MISMATCH);
	}
	return 0;
}

/* The value of an attribute for the stand-in's own use: 0 or "" unless of that type. */
static int attribute_int32(struct session *s, const char *channel, int id)
{
	struct entry *e = find_entry(s->attributes, channel, id);
	return e && e->type == T_INT32 ? (int)e->i : 0;
}

static const char *attribute_string(struct session *s, int id)
{
	struct entry *e = find_entry(s->attributes, "", id);
	return e && e->type == T_STRING ? e->s : "";
}

static void seed(struct session *s)
{
	set_int32(s, "", ChannelCount, 1);
	set_int32(s, "", ArbMaxNumberWaveforms, 64);
	set_int32(s, "", ArbWaveformQuantum, 4);
	set_int32(s, "", ArbWaveformSizeMin, 8);
	set_int32(s, "", ArbWaveformSizeMax, 1048576);
}

/* Empties what a reset empties; seed() fills the attributes again. */
static void clear_state(struct session *s)
{
	clear_entries(&s->attributes);
	clear_entries(&s->waveforms);
	clear_entries(&s->lists);
	clear_entries(&s->exports);
	clear_entries(&s->endpoints);
	free(s->script);
	s->script = NULL;
	s->generating = 0;
}

/* Opens the body of an entry point on session vi: s is the session, or the call fails. */
#define SESSION(vi) \
	struct session *s = find_session(vi); \
	if (!s) \
		return fail(NULL, ERR_INVALID_SESSION)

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
		set_string(s, "", DriverSetup, optionString);
	*vi = (void *)s->handle;
	return 0;
}

int niRFSG_init(char *resourceName, unsigned short idQuery, unsigned short reset, void **vi)
{
	return niRFSG_InitWithOptions(resourceName, idQuery, reset, NULL, vi);
}

int niRFSG_close(void *vi)
{
	SESSION(vi);
	struct session **p = &sessions;
	while (*p != s)
		p = &(*p)->next;
	*p = s->next;
	clear_state(s);
	clear_entries(&s->user_data);
	free(s->password);
	free(s->modulation_waveform);
	free(s);
	return 0;
}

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
	*value = e ? (int)e->i : 0;
	return status;
}

int niRFSG_GetAttributeViInt64(void *vi, char *channel, int id, int64_t *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_INT64, &e);
	*value = e ? e->i : 0;
	return status;
}

int niRFSG_GetAttributeViReal64(void *vi, char *channel, int id, double *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_REAL64, &e);
	*value = e ? e->d : 0;
	return status;
}

int niRFSG_GetAttributeViBoolean(void *vi, char *channel, int id, unsigned short *value)
{
	struct entry *e;
	SESSION(vi);
	int status = get_entry(s, channel, id, T_BOOLEAN, &e);
	*value = e ? (unsigned short)e->i : 0;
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

/* The RF output. */
int niRFSG_ConfigureRF(void *vi, double frequency, double powerLevel)
{
	SESSION(vi);
	set_real64(s, "", Frequency, frequency);
	set_real64(s, "", PowerLevel, powerLevel);
	return 0;
}

int niRFSG_ConfigureGenerationMode(void *vi, int generationMode)
{
	SESSION(vi);
	set_int32(s, "", GenerationMode, generationMode);
	return 0;
}

int niRFSG_ConfigurePowerLevelType(void *vi, int powerLevelType)
{
	SESSION(vi);
	set_int32(s, "", PowerLevelType, powerLevelType);
	return 0;
}

int niRFSG_ConfigureOutputEnabled(void *vi, unsigned short outputEnabled)
{
	SESSION(vi);
	set_boolean(s, "", OutputEnabled, outputEnabled);
	return 0;
}

int niRFSG_ConfigureIQEnabled(void *vi, unsigned short iqEnabled)
{
	SESSION(vi);
	set_boolean(s, "", IqEnabled, iqEnabled);
	return 0;
}

int niRFSG_ConfigureSignalBandwidth(void *vi, double signalBandwidth)
{
	SESSION(vi);
	set_real64(s, "", SignalBandwidth, signalBandwidth);
	return 0;
}

/* Arbitrary waveforms. The sample layouts that the writes take: */
enum { SEPARATE_F64, SEPARATE_F32, PAIRS_F64, PAIRS_F32, PAIRS_I16 };

/* Adds n samples to the waveform name, made when absent; q is used by the separate layouts. */
static int write_waveform(struct session *s, const char *name, int n, int layout, const void *i, const void *q)
{
	if (!name || !*name)
		return fail(s, ERR_EMPTY_NAME);
	if (n < 1 || !i || (layout <= SEPARATE_F32 && !q))
		return fail(s, ERR_INVALID_DATA);
	struct entry *w = find_entry(s->waveforms, name, 0);
	if (!w)
		w = add_entry(&s->waveforms, name, 0);
	double *iq = realloc(w->data, (size_t)(w->i + n) * 2 * sizeof *iq);
	w->data = iq;
	iq += w->i * 2;
	for (int k = 0; k < n; k++)
	{
		switch (layout)
		{
		case SEPARATE_F64:
			iq[2 * k] = ((const double *)i)[k];
			iq[2 * k + 1] = ((const double *)q)[k];
			break;
		case SEPARATE_F32:
			iq[2 * k] = ((const float *)i)[k];
			iq[2 * k + 1] = ((const float *)q)[k];
			break;
		case PAIRS_F64:
			iq[2 * k] = ((const double *)i)[2 * k];
			iq[2 * k + 1] = ((const double *)i)[2 * k + 1];
			break;
		case PAIRS_F32:
			iq[2 * k] = ((const float *)i)[2 * k];
			iq[2 * k + 1] = ((const float *)i)[2 * k + 1];
			break;
		default:
			iq[2 * k] = ((const short *)i)[2 * k];
			iq[2 * k + 1] = ((const short *)i)[2 * k + 1];
		}
	}
	w->i += n;
	return 0;
}

int niRFSG_AllocateArbWaveform(void *vi, char *name, int sizeInSamples)
{
	SESSION(vi);
	if (!name || !*name)
		return fail(s, ERR_EMPTY_NAME);
	if (sizeInSamples < 1)
		return fail(s, ERR_INVALID_DATA);
	if (!find_entry(s->waveforms, name, 0))
		add_entry(&s->waveforms, name, 0);
	return 0;
}

int niRFSG_WriteArbWaveform(void *vi, char *name, int n, double *iData, double *qData, unsigned short moreDataPending)
{
	SESSION(vi);
	return write_waveform(s, name, n, SEPARATE_F64, iData, qData);
}

int niRFSG_WriteArbWaveformF32(void *vi, char *name, int n, float *iData, float *qData, unsigned short moreDataPending)
{
	SESSION(vi);
	return write_waveform(s, name, n, SEPARATE_F32, iData, qData);
}

int niRFSG_WriteArbWaveformComplexF64(void *vi, char *name, int n, double *data, unsigned short moreDataPending)
{
	SESSION(vi);
	return write_waveform(s, name, n, PAIRS_F64, data, NULL);
}

int niRFSG_WriteArbWaveformComplexF32(void *vi, char *name, int n, float *data, unsigned short moreDataPending)
{
	SESSION(vi);
	return write_waveform(s, name, n, PAIRS_F32, data, NULL);
}

int niRFSG_WriteArbWaveformComplexI16(void *vi, char *name, int n, short *data)
{
	SESSION(vi);
	return write_waveform(s, name, n, PAIRS_I16, data, NULL);
}

int niRFSG_SelectArbWaveform(void *vi, char *name)
{
	SESSION(vi);
	return find_entry(s->waveforms, name, 0) ? 0 : fail(s, ERR_UNKNOWN_WAVEFORM);
}

int niRFSG_ClearArbWaveform(void *vi, char *name)
{
	SESSION(vi);
	struct entry *w = find_entry(s->waveforms, name, 0);
	if (!w)
		return fail(s, ERR_UNKNOWN_WAVEFORM);
	remove_entry(&s->waveforms, w);
	return 0;
}

int niRFSG_ClearAllArbWaveforms(void *vi)
{
	SESSION(vi);
	clear_entries(&s->waveforms);
	return 0;
}

int niRFSG_QueryArbWaveformCapabilities(void *vi, int *maxNumberWaveforms, int *waveformQuantum, int *minWaveformSize, int *maxWaveformSize)
{
	SESSION(vi);
	*maxNumberWaveforms = attribute_int32(s, "", ArbMaxNumberWaveforms);
	*waveformQuantum = attribute_int32(s, "", ArbWaveformQuantum);
	*minWaveformSize = attribute_int32(s, "", ArbWaveformSizeMin);
	*maxWaveformSize = attribute_int32(s, "", ArbWaveformSizeMax);
	return 0;
}

/* Scripts. */
int niRFSG_WriteScript(void *vi, char *script)
{
	SESSION(vi);
	if (!script || !*script)
		return fail(s, ERR_EMPTY_SCRIPT);
	free(s->script);
	s->script = strdup(script);
	return 0;
}

/* Triggers and exported signals. */
/* Sets a digital trigger: its type, and its source and edge (or level) attributes. */
static int set_trigger(struct session *s, const char *channel, int typeId, int type, int sourceId, const char *source, int edgeId, int edge)
{
	set_int32(s, channel, typeId, type);
	set_string(s, channel, sourceId, source);
	set_int32(s, channel, edgeId, edge);
	return 0;
}

int niRFSG_ConfigureSoftwareStartTrigger(void *vi)
{
	SESSION(vi);
	set_int32(s, "", StartTriggerType, TRIGGER_SOFTWARE);
	return 0;
}

int niRFSG_ConfigureDigitalEdgeStartTrigger(void *vi, char *source, int edge)
{
	SESSION(vi);
	return set_trigger(s, "", StartTriggerType, TRIGGER_DIGITAL_EDGE, DigitalEdgeStartTriggerSource, source, DigitalEdgeStartTriggerEdge, edge);
}

int niRFSG_ConfigureP2PEndpointFullnessStartTrigger(void *vi, int64_t level)
{
	SESSION(vi);
	set_int32(s, "", StartTriggerType, TRIGGER_P2P_ENDPOINT_FULLNESS);
	set_int64(s, "", P2pEndpointFullnessStartTriggerLevel, level);
	return 0;
}

int niRFSG_DisableStartTrigger(void *vi)
{
	SESSION(vi);
	set_int32(s, "", StartTriggerType, TRIGGER_NONE);
	return 0;
}

int niRFSG_ConfigureSoftwareScriptTrigger(void *vi, char *triggerIdentifier)
{
	SESSION(vi);
	set_int32(s, triggerIdentifier, ScriptTriggerType, TRIGGER_SOFTWARE);
	return 0;
}

int niRFSG_ConfigureDigitalEdgeScriptTrigger(void *vi, char *triggerIdentifier, char *source, int edge)
{
	SESSION(vi);
	return set_trigger(s, triggerIdentifier, ScriptTriggerType, TRIGGER_DIGITAL_EDGE, DigitalEdgeScriptTriggerSource, source, DigitalEdgeScriptTriggerEdge, edge);
}

int niRFSG_ConfigureDigitalLevelScriptTrigger(void *vi, char *triggerIdentifier, char *source, int level)
{
	SESSION(vi);
	return set_trigger(s, triggerIdentifier, ScriptTriggerType, TRIGGER_DIGITAL_LEVEL, DigitalLevelScriptTriggerSource, source, DigitalLevelScriptTriggerActiveLevel, level);
}

int niRFSG_DisableScriptTrigger(void *vi, char *triggerIdentifier)
{
	SESSION(vi);
	set_int32(s, triggerIdentifier, ScriptTriggerType, TRIGGER_NONE);
	return 0;
}

int niRFSG_ConfigureDigitalEdgeConfigurationListStepTrigger(void *vi, char *source, int edge)
{
	SESSION(vi);
	return set_trigger(s, "", ConfigurationListStepTriggerType, TRIGGER_DIGITAL_EDGE, DigitalEdgeConfigurationListStepTriggerSource, source, DigitalEdgeConfigurationListStepTriggerEdge, edge);
}

int niRFSG_DisableConfigurationListStepTrigger(void *vi)
{
	SESSION(vi);
	set_int32(s, "", ConfigurationListStepTriggerType, TRIGGER_NONE);
	return 0;
}

/* trigger 0 is the start trigger, 1 the script trigger named by triggerIdentifier. */
int niRFSG_SendSoftwareEdgeTrigger(void *vi, int trigger, char *triggerIdentifier)
{
	SESSION(vi);
	int type = trigger == 0 ? attribute_int32(s, "", StartTriggerType)
		: trigger == 1 ? attribute_int32(s, triggerIdentifier, ScriptTriggerType) : TRIGGER_NONE;
	if (!s->generating)
		return fail(s, ERR_NOT_GENERATING);
	if (type != TRIGGER_SOFTWARE)
		return fail(s, ERR_NOT_SOFTWARE_TRIGGER);
	return 0;
}

int niRFSG_ExportSignal(void *vi, int signal, char *signalIdentifier, char *outputTerminal)
{
	SESSION(vi);
	struct entry *e = find_entry(s->exports, signalIdentifier, signal);
	if (!e)
		e = add_entry(&s->exports, signalIdentifier, signal);
	free(e->s);
	e->s = strdup(outputTerminal ? outputTerminal : "");
	return 0;
}

int niRFSG_GetTerminalName(void *vi, int signal, char *signalIdentifier, int size, char *terminalName)
{
	SESSION(vi);
	struct entry *e = find_entry(s->exports, signalIdentifier, signal);
	return e ? put_string(e->s, size, terminalName) : fail(s, ERR_NOT_EXPORTED);
}

/* Clocks. */
int niRFSG_ConfigureRefClock(void *vi, char *refClockSource, double refClockRate)
{
	SESSION(vi);
	set_string(s, "", RefClockSource, refClockSource);
	set_real64(s, "", RefClockRate, refClockRate);
	return 0;
}

int niRFSG_ConfigurePXIChassisClk10(void *vi, char *pxiClk10Source)
{
	SESSION(vi);
	set_string(s, "", PxiChassisClk10Source, pxiClk10Source);
	return 0;
}

/* Configuration lists. */
int niRFSG_CreateConfigurationList(void *vi, char *listName, int numberOfAttributes, int *attributes, unsigned short setAsActiveList)
{
	SESSION(vi);
	if (!listName || !*listName)
		return fail(s, ERR_EMPTY_NAME);
	if (numberOfAttributes < 1)
		return fail(s, ERR_INVALID_DATA);
	struct entry *list = find_entry(s->lists, listName, 0);
	if (!list)
		list = add_entry(&s->lists, listName, 0);
	list->i = 0;
	if (setAsActiveList)
	{
		set_string(s, "", ActiveConfigurationList, listName);
		set_int32(s, "", ActiveConfigurationListStep, 0);
	}
	return 0;
}

int niRFSG_CreateConfigurationListStep(void *vi, unsigned short setAsActiveStep)
{
	SESSION(vi);
	const char *active = attribute_string(s, ActiveConfigurationList);
	struct entry *list = *active ? find_entry(s->lists, active, 0) : NULL;
	if (!list)
		return fail(s, ERR_NO_ACTIVE_LIST);
	int step = (int)list->i++;
	if (setAsActiveStep)
		set_int32(s, "", ActiveConfigurationListStep, step);
	return 0;
}

int niRFSG_DeleteConfigurationList(void *vi, char *listName)
{
	SESSION(vi);
	struct entry *list = find_entry(s->lists, listName, 0);
	if (!list)
		return fail(s, ERR_UNKNOWN_LIST);
	if (strcmp(attribute_string(s, ActiveConfigurationList), list->key) == 0)
		set_string(s, "", ActiveConfigurationList, "");
	remove_entry(&s->lists, list);
	return 0;
}

/* Generation. */
int niRFSG_Initiate(void *vi)
{
	SESSION(vi);
	s->generating = 1;
	return 0;
}

int niRFSG_CheckGenerationStatus(void *vi, unsigned short *isDone)
{
	SESSION(vi);
	*isDone = !s->generating;
	return 0;
}

int niRFSG_Abort(void *vi)
{
	SESSION(vi);
	s->generating = 0;
	return 0;
}

int niRFSG_Disable(void *vi)
{
	SESSION(vi);
	s->generating = 0;
	set_boolean(s, "", OutputEnabled, 0);
	return 0;
}

int niRFSG_Commit(void *vi)
{
	SESSION(vi);
	return 0;
}

int niRFSG_WaitUntilSettled(void *vi, int maxTimeMilliseconds)
{
	SESSION(vi);
	return 0;
}

/* Reset. */
int niRFSG_reset(void *vi)
{
	SESSION(vi);
	clear_state(s);
	seed(s);
	return 0;
}

int niRFSG_ResetDevice(void *vi)
{
	return niRFSG_reset(vi);
}

int niRFSG_ResetWithDefaults(void *vi)
{
	return niRFSG_reset(vi);
}

int niRFSG_ResetAttribute(void *vi, char *channel, int id)
{
	SESSION(vi);
	struct entry *e = find_entry(s->attributes, channel, id);
	if (e)
		remove_entry(&s->attributes, e);
	return 0;
}

/* Instrument information. */
int niRFSG_self_test(void *vi, short *result, char *message)
{
	SESSION(vi);
	*result = 0;
	strcpy(message, "Self-test passed.");
	return 0;
}

int niRFSG_revision_query(void *vi, char *driverRevision, char *firmwareRevision)
{
	SESSION(vi);
	strcpy(driverRevision, "Driver stand-in 1.0");
	strcpy(firmwareRevision, "No firmware: driver stand-in");
	return 0;
}

int niRFSG_error_query(void *vi, int *code, char *message)
{
	SESSION(vi);
	*code = 0;
	strcpy(message, describe(0));
	return 0;
}

int niRFSG_GetChannelName(void *vi, int index, int size, char *name)
{
	SESSION(vi);
	char text[16];
	if (index < 1 || index > attribute_int32(s, "", ChannelCount))
		return fail(s, ERR_INVALID_CHANNEL_INDEX);
	snprintf(text, sizeof text, "%d", index - 1);
	return put_string(text, size, name);
}

/* Calibration. */
int niRFSG_SelfCal(void *vi)
{
	SESSION(vi);
	s->self_calibrated = time(NULL);
	return 0;
}

int niRFSG_SelfCalibrateRange(void *vi, int64_t stepsToOmit, double minFrequency, double maxFrequency, double minPowerLevel, double maxPowerLevel)
{
	SESSION(vi);
	if (minFrequency > maxFrequency || minPowerLevel > maxPowerLevel)
		return fail(s, ERR_INVALID_RANGE);
	s->self_calibrated = time(NULL);
	return 0;
}

static void put_date(const struct tm *t, int *year, int *month, int *day, int *hour, int *minute, int *second)
{
	*year = t->tm_year + 1900;
	*month = t->tm_mon + 1;
	*day = t->tm_mday;
	*hour = t->tm_hour;
	*minute = t->tm_min;
	*second = t->tm_sec;
}

int niRFSG_GetSelfCalibrationDateAndTime(void *vi, int module, int *year, int *month, int *day, int *hour, int *minute, int *second)
{
	SESSION(vi);
	struct tm t;
	if (!s->self_calibrated)
		return fail(s, ERR_NOT_SELF_CALIBRATED);
	put_date(localtime_r(&s->self_calibrated, &t), year, month, day, hour, minute, second);
	return 0;
}

int niRFSG_GetExternalCalibrationLastDateAndTime(void *vi, int *year, int *month, int *day, int *hour, int *minute, int *second)
{
	SESSION(vi);
	struct tm t = { .tm_year = 2026 - 1900, .tm_mon = 0, .tm_mday = 15, .tm_hour = 10, .tm_min = 30 };
	put_date(&t, year, month, day, hour, minute, second);
	return 0;
}

int niRFSG_ChangeExternalCalibrationPassword(void *vi, char *oldPassword, char *newPassword)
{
	SESSION(vi);
	if (strcmp(s->password ? s->password : "", oldPassword ? oldPassword : "") != 0)
		return fail(s, ERR_WRONG_PASSWORD);
	free(s->password);
	s->password = strdup(newPassword ? newPassword : "");
	return 0;
}

int niRFSG_PerformThermalCorrection(void *vi)
{
	SESSION(vi);
	return 0;
}

/* Peer-to-peer streaming. */
int niRFSG_GetStreamEndpointHandle(void *vi, char *streamEndpoint, uint32_t *readerHandle)
{
	SESSION(vi);
	if (!streamEndpoint || !*streamEndpoint)
		return fail(s, ERR_EMPTY_NAME);
	struct entry *e = find_entry(s->endpoints, streamEndpoint, 0);
	if (!e)
	{
		e = add_entry(&s->endpoints, streamEndpoint, 0);
		e->i = ++s->last_endpoint;
	}
	*readerHandle = (uint32_t)e->i;
	return 0;
}

int niRFSG_WriteP2PEndpointI16(void *vi, char *streamEndpoint, int n, short *data)
{
	SESSION(vi);
	if (!find_entry(s->endpoints, streamEndpoint, 0))
		return fail(s, ERR_UNKNOWN_ENDPOINT);
	return n < 1 ? fail(s, ERR_INVALID_DATA) : 0;
}

/* User data. */
int niRFSG_SetUserData(void *vi, char *id, int size, char *data)
{
	SESSION(vi);
	struct entry *e = find_entry(s->user_data, id, 0);
	if (!e)
		e = add_entry(&s->user_data, id, 0);
	free(e->data);
	e->data = malloc(size);
	memcpy(e->data, data, size);
	e->i = size;
	return 0;
}

int niRFSG_GetUserData(void *vi, char *id, int size, char **data, int *actualDataSize)
{
	*data = NULL;
	*actualDataSize = 0;
	SESSION(vi);
	struct entry *e = find_entry(s->user_data, id, 0);
	if (!e)
		return fail(s, ERR_UNKNOWN_USER_DATA);
	*actualDataSize = e->i < size ? (int)e->i : size;
	*data = malloc(*actualDataSize);
	memcpy(*data, e->data, *actualDataSize);
	return 0;
}

/* The user-defined digital modulation waveform. */
int niRFSG_ConfigureDigitalModulationUserDefinedWaveform(void *vi, int n, signed char *waveform)
{
	SESSION(vi);
	if (n < 1 || !waveform)
		return fail(s, ERR_INVALID_DATA);
	free(s->modulation_waveform);
	s->modulation_waveform = malloc(n);
	memcpy(s->modulation_waveform, waveform, n);
	return 0;
}
