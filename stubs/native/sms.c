/* Stand-in for sms.dll, the driver of the serial GSM modem ("短信猫") that MITARA.GsmSend calls.
   There is no modem here: Sms_Connection opens the SMS log (smslog.h) in place of the serial port,
   and each message Sms_Send is asked to send is written to it. Like the driver, every call returns
   1 for success and 0 for failure. No messages arrive, so nothing can be received or deleted. */
#include "smslog.h"

static FILE *port;

unsigned Sms_Connection(const char *copyright, unsigned com_port, unsigned baud_rate, char **mobile_type, char **copyright_to_com)
{
    char type[64];
    if (port) { fclose(port); port = NULL; }
    if (com_port > 0 && baud_rate > 0)
        port = smslog_open();
    snprintf(type, sizeof type, "COM%u,%u", com_port, baud_rate);
    *mobile_type = strdup(port ? type : "");
    *copyright_to_com = strdup(port && copyright ? copyright : "");
    return port != NULL;
}

unsigned Sms_Disconnection(void)
{
    if (!port) return 0;
    fclose(port);
    port = NULL;
    return 1;
}

unsigned Sms_Send(const char *number, const char *text)
{
    if (!port || !number || !text || !*text || !smslog_valid_number(number)) return 0;
    return smslog_write(port, "sms.dll", number, text);
}

unsigned Sms_Receive(const char *type, char **text)
{
    *text = strdup("");
    return 0;
}

unsigned Sms_Delete(const char *index)
{
    return 0;
}

unsigned Sms_AutoFlag(void)
{
    return port != NULL;
}

unsigned Sms_NewFlag(void)
{
    return 0;
}
