# Discovery script of the Power Management configuration item "{1}" (a string.Format template of
# the MIK SDK; literal braces are doubled). It reads {4} of the power scheme "{7}" through the get
# method of the WMI class {3} in namespace {2} and prints it. PeakPower prints "Compliant" when the
# device's schedule equals the configured one.
$logFolder = {0}
New-Item -ItemType Directory -Force -Path $logFolder | Out-Null
$log = Join-Path $logFolder 'Discovery.log'
$expected = "{5}"
$request = @'
{6}
'@
try {{
    $result = Invoke-CimMethod -Namespace '{2}' -ClassName '{3}' -MethodName 'get' -Arguments @{{ xmlDocument = $request; scheme = "{7}" }}
    $item = ([xml]$result.xmlResponse).SelectSingleNode("//*[@name='{4}']")
    $value = $item.GetAttribute('value')
    if (-not $value) {{ $value = $item.InnerText }}
    Add-Content -Path $log -Value "$(Get-Date -Format o) {7} {4}: '$value'"
    if ('{4}' -eq 'PeakPower') {{
        if ($value -eq $expected) {{ $value = 'Compliant' }} else {{ $value = 'Non-Compliant' }}
    }}
    Write-Output $value
}}
catch {{
    Add-Content -Path $log -Value "$(Get-Date -Format o) {7} {4}: $($_.Exception.Message)"
    Write-Output "Non-Compliant"
}}
