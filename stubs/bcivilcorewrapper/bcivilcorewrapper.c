/*
 * Stand-in for the native civil core bcivilcorewrapper.2.0.dll that 004_BentleyCivil wraps: the entry points the
 * parts and the start call (civil math, angle and unit conversion, angle, direction and station formatting, best-fit
 * line), written from the wrapper's declarations and their callers. Built with the machine's C compiler into
 * libbcivilcorewrapper.so (see 004_BentleyCivil/Bentley.Civil.csproj) and mapped by Bentley.Civil.dll.config.
 * Angles are radians; a direction is counterclockwise from +X (east), an azimuth clockwise from north.
 * Every call returns 0 for success where it returns a status.
 */
#include <math.h>
#include <stdio.h>
#include <string.h>

#define PI 3.14159265358979323846
#define TWO_PI (2.0 * PI)
#define BUFFER 256

#define BC_ANGLE_FORMAT_D 1
#define BC_ANGLE_FORMAT_DM 2
#define BC_ANGLE_FORMAT_DMS 3
#define BC_ANGLE_FORMAT_GRADIAN 4
#define BC_ANGLE_FORMAT_RADIAN 5

#define BC_DIRECTION_FORMAT_CONVENTIONAL 1
#define BC_DIRECTION_FORMAT_AZIMUTH 2
#define BC_DIRECTION_FORMAT_SOUTH_AZIMUTH 5

#define BC_STATION_FORMAT_PLUS_0 0

#define US_FOOT (1200.0 / 3937.0)

static double normalize(double a)
{
    a = fmod(a, TWO_PI);
    return a < 0.0 ? a + TWO_PI : a;
}

/* ---- civil math ---- */

void __bcMath_normalizeAngle(const double *angle, double *result)
{
    *result = normalize(*angle);
}

int __bcMath_doublesNearEqual(const double *value1, const double *value2, const double *tolerance)
{
    return fabs(*value1 - *value2) <= *tolerance ? 1 : 0;
}

int __bcMath_anglesNearEqual(const double *angle1, const double *angle2, const double *tolerance)
{
    double d = normalize(*angle1 - *angle2);
    return (d <= *tolerance || TWO_PI - d <= *tolerance) ? 1 : 0;
}

void __bcMath_atan2(const double *value1, const double *value2, double *result)
{
    *result = atan2(*value1, *value2);
}

void __bcMath_distance2d(const double *x1, const double *y1, const double *x2, const double *y2, double *result)
{
    *result = hypot(*x2 - *x1, *y2 - *y1);
}

void __bcMath_direction2d(const double *x1, const double *y1, const double *x2, const double *y2, double *result)
{
    *result = normalize(atan2(*y2 - *y1, *x2 - *x1));
}

void __bcMath_crossProduct2d(const double *x1, const double *y1, const double *x2, const double *y2, double *result)
{
    *result = *x1 * *y2 - *y1 * *x2;
}

/* 1 when the point is left of the line from (x1,y1) to (x2,y2), -1 when right, 0 on it. */
int __bcMath_sideOfLine2d(const double *x, const double *y, const double *x1, const double *y1, const double *x2, const double *y2)
{
    double c = (*x2 - *x1) * (*y - *y1) - (*y2 - *y1) * (*x - *x1);
    return c > 0.0 ? 1 : (c < 0.0 ? -1 : 0);
}

/* Crossing of the lines through (x1,y1)-(x2,y2) and (x3,y3)-(x4,y4); 1 when they are parallel. */
int __bcMath_intersectLineWithLine2d(double *xP, double *yP, const double *x1, const double *y1, const double *x2, const double *y2,
                                     const double *x3, const double *y3, const double *x4, const double *y4)
{
    double ex = *x2 - *x1, ey = *y2 - *y1, fx = *x4 - *x3, fy = *y4 - *y3;
    double den = ex * fy - ey * fx;
    *xP = *yP = 0.0;
    if (fabs(den) <= 1e-14 * (fabs(ex) + fabs(ey)) * (fabs(fx) + fabs(fy)))
        return 1;
    double u = ((*x3 - *x1) * fy - (*y3 - *y1) * fx) / den;
    *xP = *x1 + u * ex;
    *yP = *y1 + u * ey;
    return 0;
}

/* Crossings of two circles: nbsol is 0, 1 (touching within tol) or 2; 1 is returned for concentric circles. */
int __bcMath_calculateIntersectionCircleCircle2d(double *x1P, double *y1P, double *x2P, double *y2P, int *nbsolP,
                                                 const double *ctr1X, const double *ctr1Y, const double *radius1,
                                                 const double *ctr2X, const double *ctr2Y, const double *radius2, const double *tol)
{
    double dx = *ctr2X - *ctr1X, dy = *ctr2Y - *ctr1Y, d = hypot(dx, dy);
    double r1 = fabs(*radius1), r2 = fabs(*radius2);
    *x1P = *y1P = *x2P = *y2P = 0.0;
    *nbsolP = 0;
    if (d == 0.0)
        return 1;
    if (d > r1 + r2 + *tol || d < fabs(r1 - r2) - *tol)
        return 0;
    double a = (r1 * r1 - r2 * r2 + d * d) / (2.0 * d), h2 = r1 * r1 - a * a;
    double h = h2 > 0.0 ? sqrt(h2) : 0.0;
    double mx = *ctr1X + a * dx / d, my = *ctr1Y + a * dy / d;
    *x1P = mx - h * dy / d;
    *y1P = my + h * dx / d;
    *x2P = mx + h * dy / d;
    *y2P = my - h * dx / d;
    *nbsolP = h > *tol ? 2 : 1;
    return 0;
}

/* ---- conversion ---- */

void __bcConversion_directionToAzimuth(const double *direction, double *result)
{
    *result = normalize(PI / 2.0 - *direction);
}

void __bcConversion_azimuthToDirection(const double *azimuth, double *result)
{
    *result = normalize(PI / 2.0 - *azimuth);
}

void __bcConversion_degreeToRadian(const double *angle, double *result) { *result = *angle * PI / 180.0; }
void __bcConversion_radianToDegree(const double *angle, double *result) { *result = *angle * 180.0 / PI; }
void __bcConversion_usfootToMeter(const double *value, double *result) { *result = *value * US_FOOT; }
void __bcConversion_meterToUsFoot(const double *value, double *result) { *result = *value / US_FOOT; }
void __bcConversion_internationalFootToMeter(const double *value, double *result) { *result = *value * 0.3048; }
void __bcConversion_meterToInternationalFoot(const double *value, double *result) { *result = *value / 0.3048; }

/* ---- formatting ---- */

static void copy_text(char *target, const char *text)
{
    strncpy(target, text, BUFFER - 1);
    target[BUFFER - 1] = 0;
}

/* A delimiter handed over as a byte array without a terminator; only its first character is used. */
static char delimiter(const char *d)
{
    return d && d[0] ? d[0] : 0;
}

/* The angle in degrees (any sign) as D, DM or DMS text, or in grads or radians, to the decimal digits given. */
static void format_angle(char *out, double radians, int angleFormat, int decimalDigits, char dd, char md, char sd)
{
    double degrees = radians * 180.0 / PI, scale = pow(10.0, decimalDigits);
    const char *sign = degrees < 0.0 ? "-" : "";
    char text[BUFFER], d[2] = { dd, 0 }, m[2] = { md, 0 }, s[2] = { sd, 0 };
    long whole, minutes;
    double rest;
    degrees = fabs(degrees);
    switch (angleFormat)
    {
    case BC_ANGLE_FORMAT_D:
        snprintf(text, BUFFER, "%s%.*f%s", sign, decimalDigits, degrees, d);
        break;
    case BC_ANGLE_FORMAT_DM:
        rest = round(degrees * 60.0 * scale) / scale;
        whole = (long)(rest / 60.0);
        snprintf(text, BUFFER, "%s%ld%s%0*.*f%s", sign, whole, d, decimalDigits + (decimalDigits > 0 ? 3 : 2), decimalDigits, rest - whole * 60.0, m);
        break;
    case BC_ANGLE_FORMAT_GRADIAN:
        snprintf(text, BUFFER, "%s%.*f", sign, decimalDigits, degrees * 400.0 / 360.0);
        break;
    case BC_ANGLE_FORMAT_RADIAN:
        snprintf(text, BUFFER, "%s%.*f", sign, decimalDigits, fabs(radians));
        break;
    default:
        rest = round(degrees * 3600.0 * scale) / scale;
        whole = (long)(rest / 3600.0);
        rest -= whole * 3600.0;
        minutes = (long)(rest / 60.0);
        snprintf(text, BUFFER, "%s%ld%s%02ld%s%0*.*f%s", sign, whole, d, minutes, m, decimalDigits + (decimalDigits > 0 ? 3 : 2),
                 decimalDigits, rest - minutes * 60.0, s);
        break;
    }
    copy_text(out, text);
}

int __bcFormat_getFormattedAngle(char *formattedAngle, const double *angleInRadian, int angleFormat, int decimalDigits,
                                 const char *degreeDelimiter, const char *minuteDelimiter, const char *secondDelimiter)
{
    format_angle(formattedAngle, *angleInRadian, angleFormat, decimalDigits, delimiter(degreeDelimiter), delimiter(minuteDelimiter),
                 delimiter(secondDelimiter));
    return 0;
}

/* A direction as itself (conventional), a north or south azimuth, or a bearing such as N 45^00'00" E. */
int __bcFormat_getFormattedDirection(char *formattedDirectionP, const double *angleInRadian, int angleFormat, int directionFormat,
                                     int decimalDigits, const char *degreeDelimiter, const char *minuteDelimiter, const char *secondDelimiter)
{
    char dd = delimiter(degreeDelimiter), md = delimiter(minuteDelimiter), sd = delimiter(secondDelimiter);
    double azimuth = normalize(PI / 2.0 - *angleInRadian);
    char angle[BUFFER], text[2 * BUFFER];
    if (directionFormat == BC_DIRECTION_FORMAT_CONVENTIONAL || directionFormat == BC_DIRECTION_FORMAT_AZIMUTH
        || directionFormat == BC_DIRECTION_FORMAT_SOUTH_AZIMUTH)
    {
        double value = directionFormat == BC_DIRECTION_FORMAT_CONVENTIONAL ? normalize(*angleInRadian)
                     : (directionFormat == BC_DIRECTION_FORMAT_AZIMUTH ? azimuth : normalize(azimuth + PI));
        format_angle(formattedDirectionP, value, angleFormat, decimalDigits, dd, md, sd);
        return 0;
    }
    char ns = (azimuth <= PI / 2.0 || azimuth >= 1.5 * PI) ? 'N' : 'S', ew = azimuth <= PI ? 'E' : 'W';
    double bearing = azimuth <= PI / 2.0 ? azimuth : (azimuth <= PI ? PI - azimuth : (azimuth < 1.5 * PI ? azimuth - PI : TWO_PI - azimuth));
    format_angle(angle, bearing, angleFormat, decimalDigits, dd, md, sd);
    snprintf(text, sizeof text, "%c %s %c", ns, angle, ew);
    copy_text(formattedDirectionP, text);
    return 0;
}

/* A station with "+" before the last 2 or 3 whole digits (format 2 or 3) or none (format 0): 1234.5 -> 12+34.50. */
int __bcFormat_getFormattedStationEx(char *formattedStationP, const double *station, int decimalDigits, int stationFormat,
                                     int addPlusAhead, int allowNegativeStations)
{
    char number[BUFFER], text[2 * BUFFER];
    double value = fabs(*station);
    int split = stationFormat;
    formattedStationP[0] = 0;
    if (*station < 0.0 && !allowNegativeStations)
        return 1;
    if (split == BC_STATION_FORMAT_PLUS_0)
    {
        snprintf(text, BUFFER, "%s%.*f", *station < 0.0 ? "-" : (addPlusAhead ? "+" : ""), decimalDigits, value);
        copy_text(formattedStationP, text);
        return 0;
    }
    /* at least one digit before the plus */
    snprintf(number, BUFFER, "%0*.*f", split + 1 + (decimalDigits > 0 ? decimalDigits + 1 : 0), decimalDigits, value);
    int tail = split + (decimalDigits > 0 ? decimalDigits + 1 : 0), head = (int)strlen(number) - tail;
    snprintf(text, sizeof text, "%s%.*s+%s", *station < 0.0 ? "-" : (addPlusAhead ? "+" : ""), head, number, number + head);
    copy_text(formattedStationP, text);
    return 0;
}

/* ---- best fit ---- */

/*
 * The line nearest (least squares, perpendicular distances) to the points, given as x, y pairs: its ends are
 * the feet of the first and last point; rms is the root mean square of the distances. 1 for fewer than 2 points.
 */
int __bcBestFit_lineCalc(double *x1, double *y1, double *x2, double *y2, double *rms, int totalInputPts, const double *inputMatrixP)
{
    double mx = 0.0, my = 0.0, sxx = 0.0, sxy = 0.0, syy = 0.0, sum = 0.0;
    int i, n = totalInputPts;
    *x1 = *y1 = *x2 = *y2 = *rms = 0.0;
    if (n < 2)
        return 1;
    for (i = 0; i < n; i++)
    {
        mx += inputMatrixP[2 * i] / n;
        my += inputMatrixP[2 * i + 1] / n;
    }
    for (i = 0; i < n; i++)
    {
        double dx = inputMatrixP[2 * i] - mx, dy = inputMatrixP[2 * i + 1] - my;
        sxx += dx * dx;
        sxy += dx * dy;
        syy += dy * dy;
    }
    double angle = 0.5 * atan2(2.0 * sxy, sxx - syy), ux = cos(angle), uy = sin(angle);
    for (i = 0; i < n; i++)
    {
        double across = -(inputMatrixP[2 * i] - mx) * uy + (inputMatrixP[2 * i + 1] - my) * ux;
        sum += across * across;
    }
    double t1 = (inputMatrixP[0] - mx) * ux + (inputMatrixP[1] - my) * uy;
    double t2 = (inputMatrixP[2 * n - 2] - mx) * ux + (inputMatrixP[2 * n - 1] - my) * uy;
    *x1 = mx + t1 * ux;
    *y1 = my + t1 * uy;
    *x2 = mx + t2 * ux;
    *y2 = my + t2 * uy;
    *rms = sqrt(sum / n);
    return 0;
}
