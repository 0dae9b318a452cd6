/* Stand-in for the native library: an element is its name, and each call that builds or frees
   the scene logs a line for DatasmithFacadeStub_Log. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *logText;
static size_t logSize;
static FILE *logFile;

__attribute__((constructor)) static void OpenLog(void) { logFile = open_memstream(&logText, &logSize); }

#define LOG(Format, ...) fprintf(logFile, Format "\n", __VA_ARGS__)

char *DatasmithFacadeStub_Log(void)
{
	flockfile(logFile);
	fflush(logFile);
	char *text = strndup(logText, logSize);
	rewind(logFile);
	funlockfile(logFile);
	return text;
}

char *FDatasmithFacadeElement_GetName(char *element) { return strdup(element); }

#define CLASS(Class) \
	void *FDatasmithFacade##Class##_SWIGUpcast(void *element) { return element; } \
	char *new_FDatasmithFacade##Class(char *name, char *label) { LOG("%s New " #Class " %s", name, label); return strdup(name); } \
	void delete_FDatasmithFacade##Class(char *element) { LOG("%s Delete", element); free(element); }
CLASS(Actor)
CLASS(Metadata)

void FDatasmithFacadeActor_AddTag(char *actor, char *tag) { LOG("%s AddTag %s", actor, tag); }
void FDatasmithFacadeActor_SetMetadata(char *actor, char *metadata) { LOG("%s SetMetadata %s", actor, metadata); }

#define ADD(Type, ValueType, Format) void FDatasmithFacadeMetadata_Add##Type(char *metadata, char *name, ValueType value) \
	{ LOG("%s Add" #Type " %s=" Format, metadata, name, value); }
ADD(Boolean, int, "%d")
ADD(Float, float, "%g")
ADD(String, char *, "%s")
ADD(Texture, char *, "%s")
ADD(Vector, char *, "%s")
void FDatasmithFacadeMetadata_AddColor(char *metadata, char *name, unsigned char r, unsigned char g, unsigned char b, unsigned char a)
	{ LOG("%s AddColor %s=%d,%d,%d,%d", metadata, name, r, g, b, a); }
