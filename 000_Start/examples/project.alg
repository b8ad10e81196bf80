InRoads geometry project
# An InRoads geometry project in the plain text form that the host stand-in reads (stubs/InRoads/src/ScadSdk.cs).
project Bypass
# horizontal NAME FIRSTSTATION [DESCRIPTION], then its elements: line X1 Y1 X2 Y2;
# spiral X1 Y1 X2 Y2 PIX PIY LENGTH R1 R2 and arc X1 Y1 X2 Y2 CX CY RADIUS (radius negative: clockwise, 0: straight)
horizontal CL1 10000 Centerline
line 1000 5000 1103.9230 5060.0000
spiral 1103.9230 5060.0000 1154.6110 5092.0332 1138.5902 5080.0151 60 0 250
arc 1154.6110 5092.0332 1215.4440 5157.7009 1004.5915 5292.0185 250
spiral 1215.4440 5157.7009 1243.5148 5210.6860 1226.2042 5174.5922 60 250 0
line 1243.5148 5210.6860 1308.3809 5345.9354
# equation BACKSTATION AHEADSTATION [NAME]
equation 10400 10500
# vertical NAME: a profile of the horizontal above by its VPIs: pvi STATION ELEVATION [VERTICAL CURVE LENGTH]
vertical CL1-P
pvi 10000 120
pvi 10180 126 120
pvi 10400 119.5 100
pvi 10480 121
point P1 1000 5000 120
point P2 1308.3809 5345.9354 121
